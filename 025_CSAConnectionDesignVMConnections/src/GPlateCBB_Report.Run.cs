/*
 * Reports the inputs of a connection with a column, two beams, four braces and their gusset
 * plates. The output is 26 untitled outer groups written one after another, and most of them hold
 * titled inner groups. Every row is guarded by IsActive with a fixed ID. The IDs rise from 9 to
 * 943 with no gaps, and the four brace corners reuse one row layout at fixed ID offsets. Values
 * are formatted by kind: lengths go through QuantityText, and sections, materials, bolts and welds
 * are handed to the reporter unchanged.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report
    {
        /// <summary>
        /// Writes the connection's inputs zone by zone, in the order and under the group headings
        /// the view model shows them, each row gated by IsActive with the connection's own
        /// variable ID and labelled as the connection labels that variable.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Zone 1
            Reporter.TitleBegin(string.Empty);
            // First row of zone 1. This zone has no titled inner group, so its eight flag rows sit
            // directly under the untitled outer group. The guard asks the connection about its ID
            // 9. An inactive ID drops the whole row, caption included, instead of writing an empty
            // value.
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_00000012, mConnection.HasRightBeam.ToYesNoString());
            // Flags are rendered with ToYesNoString. IDs 9 and 10 hold the right beam flag and
            // then the left one. Zones 3 and 4 list the two beams in the same order.
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_00000013, mConnection.HasLeftBeam.ToYesNoString());
            // The four brace flags take IDs 11 to 14 in the order UR, UL, LL, LR. Brace zones 5 to
            // 8 follow the same order. Each flag has its own label rather than a shared one.
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_SER_0000000A, mConnection.HasURBrace.ToYesNoString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_SER_0000000B, mConnection.HasULBrace.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_SER_0000000C, mConnection.HasLLBrace.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_SER_0000000D, mConnection.HasLRBrace.ToYesNoString());
            // IDs 15 and 16 finish zone 1. Each guard here tests only its own ID, and no row looks
            // at another flag's value. Any link between a brace flag and the rows it governs is
            // therefore not expressed in this method.
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_SER_0000000E, mConnection.AlignBeams.ToYesNoString());
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_SER_0000000F, mConnection.GussetCleatAssembly.ToYesNoString());
            // Closes zone 1. Every zone must end with as many TitleEnd calls as it made TitleBegin
            // calls. A missing TitleEnd here would nest every later zone inside this one.
            Reporter.TitleEnd();
            // Zone 2
            Reporter.TitleBegin(string.Empty);
            // Zone 2 starts the two-level layout that most zones use: the untitled outer group
            // opened just above holds one titled inner group. DEP_0000004A, the heading used here,
            // also opens zones 3, 4, 7 and 8 and the first group of every gusset zone.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            // Column_Section (ID 17) and Column_Material (ID 18) are passed as objects. The
            // reporter's Value overload for their type produces the text.
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_SER_00000010, mConnection.Column_Section);
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_SER_00000011, mConnection.Column_Material);
            // Orientation is a choice, so it goes through LanguageReport.Description rather than
            // ToString. The same call handles every HT, VertSlot, ClipType, WeldType and position
            // row further on.
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_SER_00000012, LanguageReport.Description(mConnection.ColumnOrientation));
            // IsColumnEnd is a flag placed between two choice rows. Its ID, 20, keeps the rows in
            // ID order even though value kinds are mixed.
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_00000026, mConnection.IsColumnEnd.ToYesNoString());
            // The column's flange position uses label SER_00000013, while both beams use
            // SER_00000014 for theirs. When copying rows, keep each label with its own property.
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_SER_00000013, LanguageReport.Description(mConnection.SupportingMemberFlangePosition));
            // Two TitleEnd calls in a row close the titled inner group and then the untitled outer
            // group. Zones 2 to 4 and most later zones end this way.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 3
            Reporter.TitleBegin(string.Empty);
            // Zone 3 lists the right beam's three inputs, IDs 22 to 24. It uses the same heading
            // and labels that zone 4 uses for the left beam, so in the output only the zone
            // position tells the two beams apart.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            // RightBeam_Section is handed over as an object. Its label, DEP_0000006E, is shared by
            // every section row in the method, including the brace sections and the end-tee
            // sections.
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.RightBeam_Section);
            // DEP_00000029 is the shared material label. Most material rows use it; the column,
            // the column end plates and the cover plates have labels of their own. A reader tells
            // the rest apart only by group.
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.RightBeam_Material);
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_SER_00000014, LanguageReport.Description(mConnection.RightBeamFlangePosition));
            // Closes zone 3's inner and outer groups before zone 4 opens a fresh pair.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 4
            Reporter.TitleBegin(string.Empty);
            // Zone 4 mirrors zone 3 with every ID 3 higher. LeftBeam_Section is 25 where
            // RightBeam_Section is 22, and LeftBeamFlangePosition is 27 where the right one is 24.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LeftBeam_Section);
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LeftBeam_Material);
            // The left and right flange positions share SER_00000014, and both go through
            // LanguageReport.Description.
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_SER_00000014, LanguageReport.Description(mConnection.LeftBeamFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 5
            Reporter.TitleBegin(string.Empty);
            // Zone 5 holds the UR brace, IDs 28 to 40. It has no titled inner group, so its rows
            // sit directly in the untitled outer group. Zones 7 and 8 split the same rows for LL
            // and LR across two titled groups.
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.URBrace_Section);
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_Material);
            // The slope angle goes straight to ToSmartString. It skips both the ToUnitSystem
            // conversion and the null test that QuantityText applies to the length rows below.
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_SER_00000015, mConnection.URBrace_SlopeAngle.ToSmartString());
            // Rotation is a choice described through LanguageReport. The OSL, LSOG and Invert rows
            // that follow, IDs 32 to 34, are flags rendered with ToYesNoString.
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_SER_00000079, LanguageReport.Description(mConnection.URBrace_Rotation));
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_SER_00000016, mConnection.URBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_SER_00000017, mConnection.URBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_SER_00000018, mConnection.URBrace_Invert.ToYesNoString());
            // From dV onward every length goes through QuantityText. The IsActive guard alone
            // decides whether the row exists. A null value on an active ID still writes the row,
            // with an empty value.
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_SER_00000019, QuantityText(mConnection.URBrace_dV));
            // WP_x and WP_y are IDs 36 and 37. For the lower braces in zones 7 and 8 the same
            // inputs move into a second titled group, but here they stay with the other brace
            // rows.
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_SER_0000001A, QuantityText(mConnection.URBrace_WP_x));
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_SER_0000001B, QuantityText(mConnection.URBrace_WP_y));
            // The three gusset-plate lengths Le, LeS and LeI, IDs 38 to 40, end the UR brace. They
            // use labels SER_0000001C to SER_0000001E, which are reused for the same three lengths
            // of every other brace.
            if (mConnection.IsActive(38))
                Reporter.Value(CSAStrings.LABEL_SER_0000001C, QuantityText(mConnection.URBrace_GussetPlate_Le));
            if (mConnection.IsActive(39))
                Reporter.Value(CSAStrings.LABEL_SER_0000001D, QuantityText(mConnection.URBrace_GussetPlate_LeS));
            if (mConnection.IsActive(40))
                Reporter.Value(CSAStrings.LABEL_SER_0000001E, QuantityText(mConnection.URBrace_GussetPlate_LeI));
            // A single TitleEnd closes zone 5, because the zone opened only its outer group.
            Reporter.TitleEnd();
            // Zone 6
            Reporter.TitleBegin(string.Empty);
            // Zone 6, the UL brace, repeats zone 5 row for row with each ID 13 higher.
            // ULBrace_Section is 41 = 28 + 13, and the last row, ULBrace_GussetPlate_LeI, is 53 =
            // 40 + 13.
            if (mConnection.IsActive(41))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.ULBrace_Section);
            if (mConnection.IsActive(42))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_Material);
            // As for the UR brace, the slope angle at ID 43 is formatted directly with
            // ToSmartString, while the lengths further down use QuantityText.
            if (mConnection.IsActive(43))
                Reporter.Value(CSAStrings.LABEL_SER_00000015, mConnection.ULBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(44))
                Reporter.Value(CSAStrings.LABEL_SER_00000079, LanguageReport.Description(mConnection.ULBrace_Rotation));
            if (mConnection.IsActive(45))
                Reporter.Value(CSAStrings.LABEL_SER_00000016, mConnection.ULBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(46))
                Reporter.Value(CSAStrings.LABEL_SER_00000017, mConnection.ULBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(47))
                Reporter.Value(CSAStrings.LABEL_SER_00000018, mConnection.ULBrace_Invert.ToYesNoString());
            if (mConnection.IsActive(48))
                Reporter.Value(CSAStrings.LABEL_SER_00000019, QuantityText(mConnection.ULBrace_dV));
            // The work-point rows, IDs 49 and 50, stay in the single outer group, following zone
            // 5's layout rather than zone 7's.
            if (mConnection.IsActive(49))
                Reporter.Value(CSAStrings.LABEL_SER_0000001A, QuantityText(mConnection.ULBrace_WP_x));
            if (mConnection.IsActive(50))
                Reporter.Value(CSAStrings.LABEL_SER_0000001B, QuantityText(mConnection.ULBrace_WP_y));
            if (mConnection.IsActive(51))
                Reporter.Value(CSAStrings.LABEL_SER_0000001C, QuantityText(mConnection.ULBrace_GussetPlate_Le));
            if (mConnection.IsActive(52))
                Reporter.Value(CSAStrings.LABEL_SER_0000001D, QuantityText(mConnection.ULBrace_GussetPlate_LeS));
            if (mConnection.IsActive(53))
                Reporter.Value(CSAStrings.LABEL_SER_0000001E, QuantityText(mConnection.ULBrace_GussetPlate_LeI));
            // Zone 6 opened only one group, so one TitleEnd balances it.
            Reporter.TitleEnd();
            // Zone 7
            Reporter.TitleBegin(string.Empty);
            // Zone 7, the LL brace with IDs 54 to 66, differs in layout from zones 5 and 6. It
            // opens a DEP_0000004A inner group for the first eight rows, then a second group for
            // the work point and gusset lengths. The IDs keep the step of 13: 54 = 41 + 13.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(54))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LLBrace_Section);
            if (mConnection.IsActive(55))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_Material);
            // The slope angle at ID 56 keeps the direct ToSmartString call, with no unit
            // conversion and no null test.
            if (mConnection.IsActive(56))
                Reporter.Value(CSAStrings.LABEL_SER_00000015, mConnection.LLBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(57))
                Reporter.Value(CSAStrings.LABEL_SER_00000079, LanguageReport.Description(mConnection.LLBrace_Rotation));
            if (mConnection.IsActive(58))
                Reporter.Value(CSAStrings.LABEL_SER_00000016, mConnection.LLBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(59))
                Reporter.Value(CSAStrings.LABEL_SER_00000017, mConnection.LLBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(60))
                Reporter.Value(CSAStrings.LABEL_SER_00000018, mConnection.LLBrace_Invert.ToYesNoString());
            // dV, ID 61, is the last row of the first inner group. The next five rows go under a
            // separate heading.
            if (mConnection.IsActive(61))
                Reporter.Value(CSAStrings.LABEL_SER_00000019, QuantityText(mConnection.LLBrace_dV));
            // Closes the first inner group before the second opens. The untitled outer group stays
            // open across both.
            Reporter.TitleEnd();
            // The SER_00000067 group holds IDs 62 to 66: the work-point coordinates and the three
            // gusset lengths. Zones 5 and 6 list the same five inputs without a heading of their
            // own.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000067);
            if (mConnection.IsActive(62))
                Reporter.Value(CSAStrings.LABEL_SER_0000001A, QuantityText(mConnection.LLBrace_WP_x));
            if (mConnection.IsActive(63))
                Reporter.Value(CSAStrings.LABEL_SER_0000001B, QuantityText(mConnection.LLBrace_WP_y));
            if (mConnection.IsActive(64))
                Reporter.Value(CSAStrings.LABEL_SER_0000001C, QuantityText(mConnection.LLBrace_GussetPlate_Le));
            if (mConnection.IsActive(65))
                Reporter.Value(CSAStrings.LABEL_SER_0000001D, QuantityText(mConnection.LLBrace_GussetPlate_LeS));
            if (mConnection.IsActive(66))
                Reporter.Value(CSAStrings.LABEL_SER_0000001E, QuantityText(mConnection.LLBrace_GussetPlate_LeI));
            // Closes the SER_00000067 group. The next line closes zone 7's outer group, so the
            // zone has three TitleBegin calls and three TitleEnd calls in all.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 8
            Reporter.TitleBegin(string.Empty);
            // Zone 8, the LR brace, uses zone 7's two-group layout with each ID 13 higher.
            // LRBrace_Section is 67 = 54 + 13, and LRBrace_GussetPlate_LeI is 79 = 66 + 13, the
            // last brace ID before the column connections.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(67))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LRBrace_Section);
            if (mConnection.IsActive(68))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_Material);
            // The slope angle at ID 69 is again formatted directly, like the other three brace
            // slopes.
            if (mConnection.IsActive(69))
                Reporter.Value(CSAStrings.LABEL_SER_00000015, mConnection.LRBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(70))
                Reporter.Value(CSAStrings.LABEL_SER_00000079, LanguageReport.Description(mConnection.LRBrace_Rotation));
            if (mConnection.IsActive(71))
                Reporter.Value(CSAStrings.LABEL_SER_00000016, mConnection.LRBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(72))
                Reporter.Value(CSAStrings.LABEL_SER_00000017, mConnection.LRBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(73))
                Reporter.Value(CSAStrings.LABEL_SER_00000018, mConnection.LRBrace_Invert.ToYesNoString());
            if (mConnection.IsActive(74))
                Reporter.Value(CSAStrings.LABEL_SER_00000019, QuantityText(mConnection.LRBrace_dV));
            Reporter.TitleEnd();
            // The second heading, SER_00000067, covers IDs 75 to 79 exactly as in zone 7.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000067);
            if (mConnection.IsActive(75))
                Reporter.Value(CSAStrings.LABEL_SER_0000001A, QuantityText(mConnection.LRBrace_WP_x));
            if (mConnection.IsActive(76))
                Reporter.Value(CSAStrings.LABEL_SER_0000001B, QuantityText(mConnection.LRBrace_WP_y));
            if (mConnection.IsActive(77))
                Reporter.Value(CSAStrings.LABEL_SER_0000001C, QuantityText(mConnection.LRBrace_GussetPlate_Le));
            if (mConnection.IsActive(78))
                Reporter.Value(CSAStrings.LABEL_SER_0000001D, QuantityText(mConnection.LRBrace_GussetPlate_LeS));
            if (mConnection.IsActive(79))
                Reporter.Value(CSAStrings.LABEL_SER_0000001E, QuantityText(mConnection.LRBrace_GussetPlate_LeI));
            // Closes zone 8's second inner group. The following TitleEnd closes its outer group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 9
            Reporter.TitleBegin(string.Empty);
            // Zone 9 covers the right beam's column connection, IDs 80 to 159, split over nine
            // titled groups. Inputs for every clip type are listed. Which rows print depends only
            // on the IsActive answer for each ID, since nothing here reads RColCnx_ClipType to
            // choose rows.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000068);
            if (mConnection.IsActive(80))
                Reporter.Value(CSAStrings.LABEL_MAR_00000024, LanguageReport.Description(mConnection.RColCnx_ClipType));
            if (mConnection.IsActive(81))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.RightBeam_s));
            // The angle at ID 82 is an object and is passed unchanged. The next rows add its
            // material, a long-side flag and an eccentricity.
            if (mConnection.IsActive(82))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.RColCnx_CA_Angle);
            if (mConnection.IsActive(83))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.RColCnx_CA_Material);
            if (mConnection.IsActive(84))
                Reporter.Value(CSAStrings.LABEL_SER_0000001F, mConnection.RColCnx_CA_LongSideOnSupport.ToYesNoString());
            // The eccentricity label SER_00000020 is used throughout the method for clip angles,
            // shear plates, claws and splices alike.
            if (mConnection.IsActive(85))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.RColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The SER_00000069 group, IDs 86 to 98, is the CA_SP block: the welded-to-support
            // choice, the gage, a bolt with its hole type and slot, row and column counts, two
            // spacings, two edge distances, and a weld with its size.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);
            // WeldedToSupport is a choice. In the beam-connection zones 14, 18, 22 and 26, the
            // same kind of property uses label SER_0000002B instead of SER_00000021.
            if (mConnection.IsActive(86))
                Reporter.Value(CSAStrings.LABEL_SER_00000021, LanguageReport.Description(mConnection.RColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(87))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.RColCnx_CA_Gage));
            // The bolt object is passed unchanged. Its hole type and slot follow as two
            // LanguageReport descriptions, IDs 89 and 90, labelled SER_00000023 and SER_00000024.
            // That label pair follows most bolts in the method.
            if (mConnection.IsActive(88))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.RColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(89))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.RColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(90))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot));
            // Counts go through ToString and give bare digits. nrow here uses SER_00000025, while
            // the SP_BP row count further down uses DEP_00000109.
            if (mConnection.IsActive(91))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.RColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(92))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.RColCnx_CA_SP_bolts_ncol.ToString());
            // The horizontal and vertical spacings, IDs 93 and 94, are lengths and go through
            // QuantityText.
            if (mConnection.IsActive(93))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(94))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(95))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.RColCnx_CA_SP_Leh));
            if (mConnection.IsActive(96))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.RColCnx_CA_SP_Lev));
            // The weld at ID 97 is an object, and its size at ID 98 is a length. Weld and weld
            // size are separate rows, each with its own ID and guard.
            if (mConnection.IsActive(97))
                Reporter.Value(CSAStrings.LABEL_SER_0000002A, mConnection.RColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(98))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.RColCnx_CA_SP_welds_Weld_Size));
            // Closes CA_SP. The untitled outer group stays open through all nine inner groups of
            // this zone.
            Reporter.TitleEnd();
            // The DEP_0000004F group is the largest in the zone, IDs 99 to 131. It holds the CA_BP
            // block, then CA_SP_L, the SP rows, and the right column's end-plate rows.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            // WeldedToBeam uses SER_0000002B, the same label the beam-connection zones give to
            // WeldedToSupport.
            if (mConnection.IsActive(99))
                Reporter.Value(CSAStrings.LABEL_SER_0000002B, LanguageReport.Description(mConnection.RColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(100))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.RColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(101))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.RColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(102))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(103))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.RColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(104))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.RColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(105))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.RColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(106))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.RColCnx_CA_BP_bolts_spaV));
            // CA_BP_Leh uses SER_0000002C, while CA_SP_Leh above uses SER_00000028. The vertical
            // edge distance keeps SER_00000029 in both blocks.
            if (mConnection.IsActive(107))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.RColCnx_CA_BP_Leh));
            if (mConnection.IsActive(108))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.RColCnx_CA_BP_Lev));
            if (mConnection.IsActive(109))
                Reporter.Value(CSAStrings.LABEL_SER_0000002D, mConnection.RColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(110))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.RColCnx_CA_BP_welds_Weld_Size));
            // ID 111 reads RColCnx_CA_SP_L, yet it is listed after the CA_BP rows. Rows follow the
            // ID order, not the property prefix.
            if (mConnection.IsActive(111))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.RColCnx_CA_SP_L));
            // The SP rows start at ID 112 with the plate thickness (SER_00000060) and the
            // material, followed by the SP_BP bolt block.
            if (mConnection.IsActive(112))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.RColCnx_SP_tp));
            if (mConnection.IsActive(113))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.RColCnx_SP_Material);
            if (mConnection.IsActive(114))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.RColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(115))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.RColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(116))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot));
            // The SP_BP count and spacings use DEP labels 00000109, 00000154 and 00000155 where
            // the CA blocks use SER ones. The column count shares DEP_00000113 across both kinds.
            if (mConnection.IsActive(117))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.RColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(118))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.RColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(119))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(120))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(121))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.RColCnx_SP_BP_Lev));
            if (mConnection.IsActive(122))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.RColCnx_SP_BP_Leh));
            // SP_a at ID 123 is a length labelled DEP_00000152. Every SP block in the method
            // includes it.
            if (mConnection.IsActive(123))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.RColCnx_SP_a));
            if (mConnection.IsActive(124))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.RColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(125))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.RColCnx_SP_SP_welds_Weld_Size));
            // SP_Eccentricity, ID 126, ends the SP rows.
            if (mConnection.IsActive(126))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.RColCnx_SP_Eccentricity));
            // IDs 127 to 131 cover the right column's end plate: a type choice, a material with
            // its own label DEP_00000116, a thickness, and two extension distances.
            if (mConnection.IsActive(127))
                Reporter.Value(CSAStrings.LABEL_SER_0000002F, LanguageReport.Description(mConnection.RightColumnBEPlateType));
            if (mConnection.IsActive(128))
                Reporter.Value(CSAStrings.LABEL_DEP_00000116, mConnection.RightColumnEndplateMaterial);
            if (mConnection.IsActive(129))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.RightColumnTp));
            if (mConnection.IsActive(130))
                Reporter.Value(CSAStrings.LABEL_SER_00000030, QuantityText(mConnection.RightColumnFlushExtensionDistance));
            // The bottom flush extension distance, ID 131, labelled SER_00000085, is the last row
            // of this group.
            if (mConnection.IsActive(131))
                Reporter.Value(CSAStrings.LABEL_SER_00000085, QuantityText(mConnection.RightColumnBottomFlushExtensionDistance));
            Reporter.TitleEnd();
            // The SER_0000006A group, IDs 132 to 139, lists a weld type choice, a weld object and
            // a size for the top flange and then for the bottom flange, followed by the web shear
            // weld and its size.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006A);
            if (mConnection.IsActive(132))
                Reporter.Value(CSAStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.RightColumnBeamTopFlangeWeldType));
            if (mConnection.IsActive(133))
                Reporter.Value(CSAStrings.LABEL_SER_00000032, mConnection.RightColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(134))
                Reporter.Value(CSAStrings.LABEL_SER_00000033, QuantityText(mConnection.RightColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(135))
                Reporter.Value(CSAStrings.LABEL_SER_00000034, LanguageReport.Description(mConnection.RightColumnBeamBottomFlangeWeldType));
            if (mConnection.IsActive(136))
                Reporter.Value(CSAStrings.LABEL_SER_00000035, mConnection.RightColumnBeamBottomFlangeWeld);
            if (mConnection.IsActive(137))
                Reporter.Value(CSAStrings.LABEL_SER_00000036, QuantityText(mConnection.RightColumnBeamBottomFlangeWeldSize));
            // The web shear weld (DEP_00000193) and its size (SER_00000037), IDs 138 and 139,
            // close the weld group.
            if (mConnection.IsActive(138))
                Reporter.Value(CSAStrings.LABEL_DEP_00000193, mConnection.RightColumnWebShearWeld);
            if (mConnection.IsActive(139))
                Reporter.Value(CSAStrings.LABEL_SER_00000037, QuantityText(mConnection.RightColumnWebShearWeldSize));
            Reporter.TitleEnd();
            // The DEP_00000050 group, IDs 140 to 147, lists one bolt object, then hole type and
            // slot for the column plate and for the end plate, then one spacing and two edge
            // distances.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000050);
            if (mConnection.IsActive(140))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.RightColumnBolt);
            if (mConnection.IsActive(141))
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.RightColumnColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(142))
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.RightColumnColumnPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(143))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.RightColumnEndPlateBoltsBoltHT));
            if (mConnection.IsActive(144))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.RightColumnEndPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(145))
                Reporter.Value(CSAStrings.LABEL_SER_00000038, QuantityText(mConnection.RightColumnSpaH));
            if (mConnection.IsActive(146))
                Reporter.Value(CSAStrings.LABEL_SER_00000039, QuantityText(mConnection.RightColumnLev));
            if (mConnection.IsActive(147))
                Reporter.Value(CSAStrings.LABEL_SER_0000003A, QuantityText(mConnection.RightColumnLeh));
            Reporter.TitleEnd();
            // The last four groups, SER_0000006B to SER_0000006E, each hold three rows for one
            // bolt-row set: a count and two lengths. IDs 148 to 159 run outer top, inner top,
            // inner bottom, outer bottom.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006B);
            if (mConnection.IsActive(148))
                Reporter.Value(CSAStrings.LABEL_SER_0000003B, mConnection.RightColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(149))
                Reporter.Value(CSAStrings.LABEL_SER_0000003C, QuantityText(mConnection.RightColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(150))
                Reporter.Value(CSAStrings.LABEL_SER_0000003D, QuantityText(mConnection.RightColumnOuterTopBoltBeamFlangeDistance));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006C);
            // In the inner top group the flange distance (ID 152) comes before the spacing (ID
            // 153), the reverse of the outer top group. Labels follow their properties, so any
            // reordering must move label and ID together.
            if (mConnection.IsActive(151))
                Reporter.Value(CSAStrings.LABEL_SER_0000003E, mConnection.RightColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(152))
                Reporter.Value(CSAStrings.LABEL_SER_0000003F, QuantityText(mConnection.RightColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(153))
                Reporter.Value(CSAStrings.LABEL_SER_00000040, QuantityText(mConnection.RightColumnInnerTopBoltSpaV));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006D);
            // Inner bottom, IDs 154 to 156, keeps the inner-top order: count, flange distance,
            // spacing.
            if (mConnection.IsActive(154))
                Reporter.Value(CSAStrings.LABEL_SER_00000041, mConnection.RightColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(155))
                Reporter.Value(CSAStrings.LABEL_SER_00000042, QuantityText(mConnection.RightColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(156))
                Reporter.Value(CSAStrings.LABEL_SER_00000043, QuantityText(mConnection.RightColumnInnerBottomBoltSpaV));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006E);
            // Outer bottom, IDs 157 to 159, keeps the outer-top order: count, spacing, flange
            // distance.
            if (mConnection.IsActive(157))
                Reporter.Value(CSAStrings.LABEL_SER_00000044, mConnection.RightColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(158))
                Reporter.Value(CSAStrings.LABEL_SER_00000045, QuantityText(mConnection.RightColumnOuterBottomBoltSpaV));
            if (mConnection.IsActive(159))
                Reporter.Value(CSAStrings.LABEL_SER_00000046, QuantityText(mConnection.RightColumnOuterBottomBeamFlangeDistance));
            // Closes the last inner group. The next TitleEnd closes zone 9, so ten TitleBegin
            // calls balance ten TitleEnd calls.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 10
            Reporter.TitleBegin(string.Empty);
            // Zone 10 is zone 9 for the left beam, group for group and label for label, with every
            // ID 80 higher. The clip type moves from 80 to 160, and the last row, the outer bottom
            // flange distance, moves from 159 to 239.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000068);
            if (mConnection.IsActive(160))
                Reporter.Value(CSAStrings.LABEL_MAR_00000024, LanguageReport.Description(mConnection.LColCnx_ClipType));
            // LeftBeam_s is ID 161 = 81 + 80. It sits in the first group, as RightBeam_s does.
            if (mConnection.IsActive(161))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.LeftBeam_s));
            if (mConnection.IsActive(162))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LColCnx_CA_Angle);
            if (mConnection.IsActive(163))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LColCnx_CA_Material);
            if (mConnection.IsActive(164))
                Reporter.Value(CSAStrings.LABEL_SER_0000001F, mConnection.LColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(165))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The CA_SP group holds IDs 166 to 178, which is 86 to 98 plus 80. It uses the same
            // labels, including SER_0000002A for its weld.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);
            if (mConnection.IsActive(166))
                Reporter.Value(CSAStrings.LABEL_SER_00000021, LanguageReport.Description(mConnection.LColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(167))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.LColCnx_CA_Gage));
            if (mConnection.IsActive(168))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(169))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(170))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot));
            // The CA_SP row count is ID 171 and the column count is 172, in the same
            // nrow-then-ncol order as the right side.
            if (mConnection.IsActive(171))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(172))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(173))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(174))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(175))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.LColCnx_CA_SP_Leh));
            if (mConnection.IsActive(176))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LColCnx_CA_SP_Lev));
            if (mConnection.IsActive(177))
                Reporter.Value(CSAStrings.LABEL_SER_0000002A, mConnection.LColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(178))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The DEP_0000004F group holds IDs 179 to 211, the same run of CA_BP, CA_SP_L, SP and
            // end-plate rows as 99 to 131.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            if (mConnection.IsActive(179))
                Reporter.Value(CSAStrings.LABEL_SER_0000002B, LanguageReport.Description(mConnection.LColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(180))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(181))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(182))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(183))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(184))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(185))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(186))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(187))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.LColCnx_CA_BP_Leh));
            if (mConnection.IsActive(188))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LColCnx_CA_BP_Lev));
            if (mConnection.IsActive(189))
                Reporter.Value(CSAStrings.LABEL_SER_0000002D, mConnection.LColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(190))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LColCnx_CA_BP_welds_Weld_Size));
            // LColCnx_CA_SP_L is ID 191 = 111 + 80. It is placed after the CA_BP rows, as on the
            // right side.
            if (mConnection.IsActive(191))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.LColCnx_CA_SP_L));
            // The SP rows run from 192 to 206. The thickness comes first, and the eccentricity at
            // 206 comes last.
            if (mConnection.IsActive(192))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.LColCnx_SP_tp));
            if (mConnection.IsActive(193))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LColCnx_SP_Material);
            if (mConnection.IsActive(194))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(195))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(196))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(197))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(198))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(199))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(200))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(201))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.LColCnx_SP_BP_Lev));
            if (mConnection.IsActive(202))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.LColCnx_SP_BP_Leh));
            if (mConnection.IsActive(203))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.LColCnx_SP_a));
            if (mConnection.IsActive(204))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.LColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(205))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.LColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(206))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LColCnx_SP_Eccentricity));
            // The left end-plate rows, IDs 207 to 211, keep the DEP_00000116 material label rather
            // than the shared one.
            if (mConnection.IsActive(207))
                Reporter.Value(CSAStrings.LABEL_SER_0000002F, LanguageReport.Description(mConnection.LeftColumnBEPlateType));
            if (mConnection.IsActive(208))
                Reporter.Value(CSAStrings.LABEL_DEP_00000116, mConnection.LeftColumnEndplateMaterial);
            if (mConnection.IsActive(209))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.LeftColumnTp));
            if (mConnection.IsActive(210))
                Reporter.Value(CSAStrings.LABEL_SER_00000030, QuantityText(mConnection.LeftColumnFlushExtensionDistance));
            if (mConnection.IsActive(211))
                Reporter.Value(CSAStrings.LABEL_SER_00000085, QuantityText(mConnection.LeftColumnBottomFlushExtensionDistance));
            Reporter.TitleEnd();
            // The flange and web welds of the left column connection are IDs 212 to 219, in the
            // same order as 132 to 139.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006A);
            if (mConnection.IsActive(212))
                Reporter.Value(CSAStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.LeftColumnBeamTopFlangeWeldType));
            if (mConnection.IsActive(213))
                Reporter.Value(CSAStrings.LABEL_SER_00000032, mConnection.LeftColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(214))
                Reporter.Value(CSAStrings.LABEL_SER_00000033, QuantityText(mConnection.LeftColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(215))
                Reporter.Value(CSAStrings.LABEL_SER_00000034, LanguageReport.Description(mConnection.LeftColumnBeamBottomFlangeWeldType));
            if (mConnection.IsActive(216))
                Reporter.Value(CSAStrings.LABEL_SER_00000035, mConnection.LeftColumnBeamBottomFlangeWeld);
            if (mConnection.IsActive(217))
                Reporter.Value(CSAStrings.LABEL_SER_00000036, QuantityText(mConnection.LeftColumnBeamBottomFlangeWeldSize));
            if (mConnection.IsActive(218))
                Reporter.Value(CSAStrings.LABEL_DEP_00000193, mConnection.LeftColumnWebShearWeld);
            if (mConnection.IsActive(219))
                Reporter.Value(CSAStrings.LABEL_SER_00000037, QuantityText(mConnection.LeftColumnWebShearWeldSize));
            Reporter.TitleEnd();
            // The left bolt block is IDs 220 to 227, with a single bolt object serving both
            // hole-type pairs.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000050);
            if (mConnection.IsActive(220))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LeftColumnBolt);
            if (mConnection.IsActive(221))
                Reporter.Value(CSAStrings.LABEL_DEP_00000043, LanguageReport.Description(mConnection.LeftColumnColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(222))
                Reporter.Value(CSAStrings.LABEL_DEP_00000044, LanguageReport.Description(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(223))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.LeftColumnEndPlateBoltsBoltHT));
            if (mConnection.IsActive(224))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.LeftColumnEndPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(225))
                Reporter.Value(CSAStrings.LABEL_SER_00000038, QuantityText(mConnection.LeftColumnSpaH));
            if (mConnection.IsActive(226))
                Reporter.Value(CSAStrings.LABEL_SER_00000039, QuantityText(mConnection.LeftColumnLev));
            if (mConnection.IsActive(227))
                Reporter.Value(CSAStrings.LABEL_SER_0000003A, QuantityText(mConnection.LeftColumnLeh));
            Reporter.TitleEnd();
            // The four bolt-row groups on the left run from 228 to 239 and repeat the right side's
            // outer top, inner top, inner bottom, outer bottom order.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006B);
            if (mConnection.IsActive(228))
                Reporter.Value(CSAStrings.LABEL_SER_0000003B, mConnection.LeftColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(229))
                Reporter.Value(CSAStrings.LABEL_SER_0000003C, QuantityText(mConnection.LeftColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(230))
                Reporter.Value(CSAStrings.LABEL_SER_0000003D, QuantityText(mConnection.LeftColumnOuterTopBoltBeamFlangeDistance));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006C);
            // In the left inner top group the flange distance (232) again comes before the spacing
            // (233).
            if (mConnection.IsActive(231))
                Reporter.Value(CSAStrings.LABEL_SER_0000003E, mConnection.LeftColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(232))
                Reporter.Value(CSAStrings.LABEL_SER_0000003F, QuantityText(mConnection.LeftColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(233))
                Reporter.Value(CSAStrings.LABEL_SER_00000040, QuantityText(mConnection.LeftColumnInnerTopBoltSpaV));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(234))
                Reporter.Value(CSAStrings.LABEL_SER_00000041, mConnection.LeftColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(235))
                Reporter.Value(CSAStrings.LABEL_SER_00000042, QuantityText(mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(236))
                Reporter.Value(CSAStrings.LABEL_SER_00000043, QuantityText(mConnection.LeftColumnInnerBottomBoltSpaV));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(237))
                Reporter.Value(CSAStrings.LABEL_SER_00000044, mConnection.LeftColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(238))
                Reporter.Value(CSAStrings.LABEL_SER_00000045, QuantityText(mConnection.LeftColumnOuterBottomBoltSpaV));
            if (mConnection.IsActive(239))
                Reporter.Value(CSAStrings.LABEL_SER_00000046, QuantityText(mConnection.LeftColumnOuterBottomBeamFlangeDistance));
            // Closes the last inner group. The next line closes zone 10, matching zone 9's
            // ten-and-ten balance.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 11
            Reporter.TitleBegin(string.Empty);
            // Zone 11 opens the UR gusset section, IDs 240 to 415 across zones 11 to 14. Each
            // later brace repeats these four zones with IDs 176 higher. Zone 11 itself holds only
            // the plate's thickness, material and two lengths.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(240))
                Reporter.Value(CSAStrings.LABEL_SER_00000047, QuantityText(mConnection.URBrace_GussetPlate_t));
            if (mConnection.IsActive(241))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_GussetPlate_Material);
            if (mConnection.IsActive(242))
                Reporter.Value(CSAStrings.LABEL_SER_00000048, QuantityText(mConnection.URBrace_GussetPlate_VerLength));
            // HorLength, ID 243, is the last of the four plate rows.
            if (mConnection.IsActive(243))
                Reporter.Value(CSAStrings.LABEL_SER_00000049, QuantityText(mConnection.URBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 12
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            // Zone 12, IDs 244 to 317, holds the brace-end inputs of the UR gusset in three titled
            // groups: a long DEP_0000004A group (244 to 292), a claw group (293 to 304) and a
            // splice group (305 to 317).
            if (mConnection.IsActive(244))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.URBrace_s));
            // The setback at ID 245 is a length labelled SER_0000004A, separate from URBrace_s at
            // ID 244, which uses DEP_0000001E.
            if (mConnection.IsActive(245))
                Reporter.Value(CSAStrings.LABEL_SER_0000004A, QuantityText(mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback));
            // WithAngles and WithPlates, IDs 246 and 247, are flags rendered with ToYesNoString.
            if (mConnection.IsActive(246))
                Reporter.Value(CSAStrings.LABEL_SER_0000004B, mConnection.URBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(247))
                Reporter.Value(CSAStrings.LABEL_SER_0000004C, mConnection.URBrace_WithPlates.ToYesNoString());
            // DC_Welded is a choice labelled DEP_0000002F and described through LanguageReport.
            if (mConnection.IsActive(248))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.URBrace_DC_Welded));
            if (mConnection.IsActive(249))
                Reporter.Value(CSAStrings.LABEL_SER_0000004D, LanguageReport.Description(mConnection.URBrace_DC_EndConnectionType));
            if (mConnection.IsActive(250))
                Reporter.Value(CSAStrings.LABEL_SER_0000004E, LanguageReport.Description(mConnection.URBrace_DC_EndTeeConnectorType));
            // EndTeeConnectorMaterial (251), EndPlateMaterial (255) and TieRod_PlateMaterial (280)
            // all use DEP_00000029 inside this one group. Only their position tells them apart in
            // the output.
            if (mConnection.IsActive(251))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(252))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.URBrace_DC_EndTeeSection);
            if (mConnection.IsActive(253))
                Reporter.Value(CSAStrings.LABEL_SER_0000004F, QuantityText(mConnection.URBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(254))
                Reporter.Value(CSAStrings.LABEL_SER_00000050, QuantityText(mConnection.URBrace_DC_EndFlangePlateThickness));
            // The end-plate material and thickness are IDs 255 and 256. The thickness label,
            // DEP_00000105, is also used for the column end-plate thickness and for the splice
            // thickness.
            if (mConnection.IsActive(255))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(256))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.URBrace_DC_EndPlateThickness));
            // The cover-plate rows, IDs 257 to 261, have their own material label, SER_0000007A.
            // Their hole type and slot direction use SER_0000007D and SER_0000007E instead of the
            // usual 23/24 pair.
            if (mConnection.IsActive(257))
                Reporter.Value(CSAStrings.LABEL_SER_0000007A, mConnection.URBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(258))
                Reporter.Value(CSAStrings.LABEL_SER_0000007B, QuantityText(mConnection.URBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(259))
                Reporter.Value(CSAStrings.LABEL_SER_0000007C, QuantityText(mConnection.URBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(260))
                Reporter.Value(CSAStrings.LABEL_SER_0000007D, LanguageReport.Description(mConnection.URBraceDirectlyBoltedCoverPlatesHoleType));
            if (mConnection.IsActive(261))
                Reporter.Value(CSAStrings.LABEL_SER_0000007E, LanguageReport.Description(mConnection.URDirectlyBoltedCoverPlatesSlotDirection));
            // The end weld object (262) is followed by its size (263) and then its weld type
            // (264). Here the size comes before the type.
            if (mConnection.IsActive(262))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.URBrace_DC_EndWeld);
            if (mConnection.IsActive(263))
                Reporter.Value(CSAStrings.LABEL_SER_00000051, QuantityText(mConnection.URBrace_DC_EndWeldSize));
            if (mConnection.IsActive(264))
                Reporter.Value(CSAStrings.LABEL_SER_0000007F, LanguageReport.Description(mConnection.URBrace_DC_EndWeldType));
            if (mConnection.IsActive(265))
                Reporter.Value(CSAStrings.LABEL_SER_00000052, QuantityText(mConnection.URBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(266))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.URBrace_DC_EndPlateBraceWeldClearance));
            // URWeldReturn, ID 267, is a flag rendered with ToYesNoString.
            if (mConnection.IsActive(267))
                Reporter.Value(CSAStrings.LABEL_SER_00000054, mConnection.URWeldReturn.ToYesNoString());
            if (mConnection.IsActive(268))
                Reporter.Value(CSAStrings.LABEL_SER_00000055, QuantityText(mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength));
            // The DC bolt block, IDs 269 to 279, lists one bolt, two hole-type pairs (brace at 270
            // and 271, gusset at 272 and 273), the counts, the spacings and the edge distances.
            if (mConnection.IsActive(269))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(270))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(271))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_VertSlot));
            // The URGusset_* hole type and slot are read inside this brace group. They carry their
            // own labels, SER_00000080 and SER_00000081.
            if (mConnection.IsActive(272))
                Reporter.Value(CSAStrings.LABEL_SER_00000080, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(273))
                Reporter.Value(CSAStrings.LABEL_SER_00000081, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_VertSlot));
            // The DC counts list ncol (274) before nrow (275), the opposite of the CA blocks in
            // zone 9.
            if (mConnection.IsActive(274))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.URBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(275))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.URBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(276))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.URBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(277))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.URBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(278))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.URBrace_DC_Leh));
            if (mConnection.IsActive(279))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.URBrace_DC_Lev));
            // The tie-rod rows, IDs 280 to 286, list plate material and thickness, a setback, a
            // weld, its size and length, and a clearance.
            if (mConnection.IsActive(280))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(281))
                Reporter.Value(CSAStrings.LABEL_DEP_00000150, QuantityText(mConnection.URBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(282))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.URBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(283))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.URBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(284))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(285))
                Reporter.Value(CSAStrings.LABEL_SER_00000082, QuantityText(mConnection.URBrace_DC_TieRod_WeldLength));
            // The tie-rod weld clearance, ID 286, shares SER_00000053 with the end-plate weld
            // clearance at 266.
            if (mConnection.IsActive(286))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.URBrace_DC_TieRod_WeldClearance));
            // The flattened-end clearance at ID 287 is a brace-level length with no DC in its
            // name, but it is listed inside this group by ID.
            if (mConnection.IsActive(287))
                Reporter.Value(CSAStrings.LABEL_SER_00000083, QuantityText(mConnection.URBrace_FlattenedEndClearance));
            // The toe and heel lengths are IDs 288 and 289, followed by the DC weld and its size
            // at 290 and 291.
            if (mConnection.IsActive(288))
                Reporter.Value(CSAStrings.LABEL_SER_0000005C, QuantityText(mConnection.URBrace_DC_Toe_L));
            if (mConnection.IsActive(289))
                Reporter.Value(CSAStrings.LABEL_SER_0000005D, QuantityText(mConnection.URBrace_DC_Heel_L));
            if (mConnection.IsActive(290))
                Reporter.Value(CSAStrings.LABEL_SER_0000005E, mConnection.URBrace_DC_Weld);
            if (mConnection.IsActive(291))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URBrace_DC_Weld_Size));
            // DC_s, ID 292, closes the first group. Its label, SER_0000005F, differs from the
            // DEP_0000001E used for URBrace_s.
            if (mConnection.IsActive(292))
                Reporter.Value(CSAStrings.LABEL_SER_0000005F, QuantityText(mConnection.URBrace_DC_s));
            Reporter.TitleEnd();
            // The claw group, CAR_00000034, holds IDs 293 to 304: an angle and its material, a
            // flag, a bolt, a count, the gage, a spacing, hole type and slot, edge distances and
            // an eccentricity.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000034);
            if (mConnection.IsActive(293))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.URBrace_Claw_Angle);
            if (mConnection.IsActive(294))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_Claw_Material);
            // Claw_LSOGus, ID 295, is a flag labelled CAR_00000031.
            if (mConnection.IsActive(295))
                Reporter.Value(CSAStrings.LABEL_CAR_00000031, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(296))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(297))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.URBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(298))
                Reporter.Value(CSAStrings.LABEL_CAR_00000032, QuantityText(mConnection.URBrace_Claw_Gage));
            if (mConnection.IsActive(299))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.URBrace_Claw_Bolts_spaV));
            // In the claw block the hole type and slot (300 and 301) come after the spacing. Other
            // bolt blocks place them right after the bolt.
            if (mConnection.IsActive(300))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(301))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(302))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.URBrace_Claw_Leh));
            if (mConnection.IsActive(303))
                Reporter.Value(CSAStrings.LABEL_CAR_00000033, QuantityText(mConnection.URBrace_Claw_Lev));
            // Claw_Ecc, ID 304, ends the claw group.
            if (mConnection.IsActive(304))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.URBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // The splice group, CAR_00000035, holds IDs 305 to 317: material, a bolt, counts,
            // spacings, edge distances, a thickness, hole type and slot, a flag, and an
            // eccentricity.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000035);
            if (mConnection.IsActive(305))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBrace_Splice_Material);
            if (mConnection.IsActive(306))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(307))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.URBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(308))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.URBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(309))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.URBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(310))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.URBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(311))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.URBrace_Splice_Leh));
            if (mConnection.IsActive(312))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.URBrace_Splice_Lev));
            // Splice_t, ID 313, is a length labelled DEP_00000105.
            if (mConnection.IsActive(313))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.URBrace_Splice_t));
            if (mConnection.IsActive(314))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(315))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_VertSlot));
            // Splice_Double, ID 316, is a flag labelled DEP_00000161.
            if (mConnection.IsActive(316))
                Reporter.Value(CSAStrings.LABEL_DEP_00000161, mConnection.URBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(317))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.URBrace_Splice_Ecc));
            // Closes the splice group. The next line closes zone 12, balancing its four TitleBegin
            // calls.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 13
            Reporter.TitleBegin(string.Empty);
            // Zone 13, IDs 318 to 366, is the UR gusset's column connection in six titled groups.
            // It lists the CA and SP alternatives side by side, and each row is guarded only by
            // its own ID.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(318))
                Reporter.Value(CSAStrings.LABEL_MAR_00000024, LanguageReport.Description(mConnection.URColCnx_ClipType));
            // URBrace_GussetPlate_sC, ID 319, is a length with the DEP_0000015F label that the
            // beam _s rows in zones 9 and 10 also use.
            if (mConnection.IsActive(319))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.URBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            // The MAR_00000001 group, IDs 320 to 334, holds fifteen SP rows in the same order and
            // with the same labels as IDs 112 to 126 in zone 9.
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(320))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.URColCnx_SP_tp));
            if (mConnection.IsActive(321))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URColCnx_SP_Material);
            if (mConnection.IsActive(322))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(323))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(324))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(325))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.URColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(326))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.URColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(327))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(328))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(329))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.URColCnx_SP_BP_Lev));
            if (mConnection.IsActive(330))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.URColCnx_SP_BP_Leh));
            if (mConnection.IsActive(331))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.URColCnx_SP_a));
            if (mConnection.IsActive(332))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.URColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(333))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.URColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(334))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.URColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The SER_0000006F group holds only the DW weld (ID 335) and its size (ID 336), with
            // size label DEP_000000C9.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(335))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.URColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(336))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The SER_00000070 group, IDs 337 to 340, lists the clip angle, its material, a
            // long-side flag and an eccentricity.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(337))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.URColCnx_CA_Angle);
            if (mConnection.IsActive(338))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URColCnx_CA_Material);
            if (mConnection.IsActive(339))
                Reporter.Value(CSAStrings.LABEL_SER_0000001F, mConnection.URColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(340))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.URColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The SER_00000069 group, IDs 341 to 353, follows zone 9's 13-row CA_SP sequence. Its
            // weld row uses DEP_0000011F where zone 9 uses SER_0000002A.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);
            if (mConnection.IsActive(341))
                Reporter.Value(CSAStrings.LABEL_SER_00000021, LanguageReport.Description(mConnection.URColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(342))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.URColCnx_CA_Gage));
            if (mConnection.IsActive(343))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(344))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(345))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(346))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.URColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(347))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.URColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(348))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(349))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(350))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.URColCnx_CA_SP_Leh));
            if (mConnection.IsActive(351))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.URColCnx_CA_SP_Lev));
            if (mConnection.IsActive(352))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.URColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(353))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The SER_00000071 group, IDs 354 to 366, is the CA_BP block. WeldedToBeam is labelled
            // SER_00000063 here, not SER_0000002B as in zone 9.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(354))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.URColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(355))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(356))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(357))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(358))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.URColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(359))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.URColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(360))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(361))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(362))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.URColCnx_CA_BP_Leh));
            if (mConnection.IsActive(363))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.URColCnx_CA_BP_Lev));
            // The CA_BP weld, ID 364, also uses DEP_0000011F, where zone 9's CA_BP weld uses
            // SER_0000002D.
            if (mConnection.IsActive(364))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.URColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(365))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URColCnx_CA_BP_welds_Weld_Size));
            // CA_SP_L, ID 366, is again the last row, placed after the CA_BP rows.
            if (mConnection.IsActive(366))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.URColCnx_CA_SP_L));
            // Closes the CA_BP group. The next line closes zone 13's outer group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 14
            Reporter.TitleBegin(string.Empty);
            // Zone 14, IDs 367 to 415, is the UR gusset's beam connection. It has the same
            // six-group skeleton as zone 13 shifted by 49: ClipType moves from 318 to 367, and the
            // last row, CA_SP_L, moves from 366 to 415.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            // Here the clip type uses SER_00000064 rather than the MAR_00000024 used in zone 13.
            if (mConnection.IsActive(367))
                Reporter.Value(CSAStrings.LABEL_SER_00000064, LanguageReport.Description(mConnection.URBeamCnx_ClipType));
            if (mConnection.IsActive(368))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.URBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(369))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.URBeamCnx_SP_tp));
            if (mConnection.IsActive(370))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBeamCnx_SP_Material);
            if (mConnection.IsActive(371))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(372))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(373))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(374))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.URBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(375))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.URBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(376))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(377))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(378))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.URBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(379))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.URBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(380))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.URBeamCnx_SP_a));
            if (mConnection.IsActive(381))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.URBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(382))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.URBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(383))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.URBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(384))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.URBeamCnx_DW_BP_welds_Weld);
            // The DW weld size, ID 385, is labelled DEP_0000016A, where zone 13 uses DEP_000000C9.
            if (mConnection.IsActive(385))
                Reporter.Value(CSAStrings.LABEL_DEP_0000016A, QuantityText(mConnection.URBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(386))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.URBeamCnx_CA_Angle);
            if (mConnection.IsActive(387))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.URBeamCnx_CA_Material);
            // LongSideOnSupport, ID 388, uses SER_00000065 here and SER_0000001F in zone 13.
            if (mConnection.IsActive(388))
                Reporter.Value(CSAStrings.LABEL_SER_00000065, mConnection.URBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(389))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.URBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // This group is headed DEP_0000004F rather than SER_00000069, and its WeldedToSupport
            // row at 390 is labelled SER_0000002B.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            if (mConnection.IsActive(390))
                Reporter.Value(CSAStrings.LABEL_SER_0000002B, LanguageReport.Description(mConnection.URBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(391))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.URBeamCnx_CA_Gage));
            if (mConnection.IsActive(392))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(393))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(394))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(395))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.URBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(396))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.URBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(397))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(398))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(399))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.URBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(400))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.URBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(401))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.URBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(402))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(403))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.URBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(404))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.URBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(405))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(406))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot));
            // The CA_BP count and spacings, IDs 407 to 410, use DEP_00000109, DEP_0000010A and
            // DEP_0000010B instead of zone 13's SER_00000025 to SER_00000027.
            if (mConnection.IsActive(407))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.URBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(408))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.URBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(409))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010A, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(410))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010B, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(411))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.URBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(412))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.URBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(413))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.URBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(414))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.URBeamCnx_CA_BP_welds_Weld_Size));
            // CA_SP_L, ID 415, is the last UR gusset ID. ID 416 starts the UL gusset.
            if (mConnection.IsActive(415))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.URBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 14. The UR gusset section, zones 11 to 14, ends balanced here.
            Reporter.TitleEnd();
            // Zone 15
            Reporter.TitleBegin(string.Empty);
            // Zone 15 starts the UL gusset. Its four plate rows are IDs 416 to 419, which is 240
            // to 243 plus 176.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(416))
                Reporter.Value(CSAStrings.LABEL_SER_00000047, QuantityText(mConnection.ULBrace_GussetPlate_t));
            if (mConnection.IsActive(417))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_GussetPlate_Material);
            if (mConnection.IsActive(418))
                Reporter.Value(CSAStrings.LABEL_SER_00000048, QuantityText(mConnection.ULBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(419))
                Reporter.Value(CSAStrings.LABEL_SER_00000049, QuantityText(mConnection.ULBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 16
            Reporter.TitleBegin(string.Empty);
            // Zone 16 holds IDs 420 to 493, which is zone 12's 244 to 317 plus 176, with the same
            // three groups and labels.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(420))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.ULBrace_s));
            if (mConnection.IsActive(421))
                Reporter.Value(CSAStrings.LABEL_SER_0000004A, QuantityText(mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(422))
                Reporter.Value(CSAStrings.LABEL_SER_0000004B, mConnection.ULBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(423))
                Reporter.Value(CSAStrings.LABEL_SER_0000004C, mConnection.ULBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(424))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.ULBrace_DC_Welded));
            if (mConnection.IsActive(425))
                Reporter.Value(CSAStrings.LABEL_SER_0000004D, LanguageReport.Description(mConnection.ULBrace_DC_EndConnectionType));
            if (mConnection.IsActive(426))
                Reporter.Value(CSAStrings.LABEL_SER_0000004E, LanguageReport.Description(mConnection.ULBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(427))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(428))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.ULBrace_DC_EndTeeSection);
            if (mConnection.IsActive(429))
                Reporter.Value(CSAStrings.LABEL_SER_0000004F, QuantityText(mConnection.ULBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(430))
                Reporter.Value(CSAStrings.LABEL_SER_00000050, QuantityText(mConnection.ULBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(431))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_DC_EndPlateMaterial);
            // The UL end-plate thickness is ID 432 = 256 + 176.
            if (mConnection.IsActive(432))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.ULBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(433))
                Reporter.Value(CSAStrings.LABEL_SER_0000007A, mConnection.ULBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(434))
                Reporter.Value(CSAStrings.LABEL_SER_0000007B, QuantityText(mConnection.ULBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(435))
                Reporter.Value(CSAStrings.LABEL_SER_0000007C, QuantityText(mConnection.ULBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(436))
                Reporter.Value(CSAStrings.LABEL_SER_0000007D, LanguageReport.Description(mConnection.ULBraceDirectlyBoltedCoverPlatesHoleType));
            if (mConnection.IsActive(437))
                Reporter.Value(CSAStrings.LABEL_SER_0000007E, LanguageReport.Description(mConnection.ULDirectlyBoltedCoverPlatesSlotDirection));
            if (mConnection.IsActive(438))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.ULBrace_DC_EndWeld);
            if (mConnection.IsActive(439))
                Reporter.Value(CSAStrings.LABEL_SER_00000051, QuantityText(mConnection.ULBrace_DC_EndWeldSize));
            if (mConnection.IsActive(440))
                Reporter.Value(CSAStrings.LABEL_SER_0000007F, LanguageReport.Description(mConnection.ULBrace_DC_EndWeldType));
            if (mConnection.IsActive(441))
                Reporter.Value(CSAStrings.LABEL_SER_00000052, QuantityText(mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(442))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.ULBrace_DC_EndPlateBraceWeldClearance));
            // ULWeldReturn, ID 443 = 267 + 176, is a flag like its UR counterpart.
            if (mConnection.IsActive(443))
                Reporter.Value(CSAStrings.LABEL_SER_00000054, mConnection.ULWeldReturn.ToYesNoString());
            if (mConnection.IsActive(444))
                Reporter.Value(CSAStrings.LABEL_SER_00000055, QuantityText(mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(445))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(446))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(447))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_VertSlot));
            // The ULGusset hole type starts at ID 448 = 272 + 176, inside the brace group.
            if (mConnection.IsActive(448))
                Reporter.Value(CSAStrings.LABEL_SER_00000080, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(449))
                Reporter.Value(CSAStrings.LABEL_SER_00000081, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(450))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.ULBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(451))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.ULBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(452))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(453))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.ULBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(454))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.ULBrace_DC_Leh));
            if (mConnection.IsActive(455))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.ULBrace_DC_Lev));
            if (mConnection.IsActive(456))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(457))
                Reporter.Value(CSAStrings.LABEL_DEP_00000150, QuantityText(mConnection.ULBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(458))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.ULBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(459))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.ULBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(460))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(461))
                Reporter.Value(CSAStrings.LABEL_SER_00000082, QuantityText(mConnection.ULBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(462))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.ULBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(463))
                Reporter.Value(CSAStrings.LABEL_SER_00000083, QuantityText(mConnection.ULBrace_FlattenedEndClearance));
            if (mConnection.IsActive(464))
                Reporter.Value(CSAStrings.LABEL_SER_0000005C, QuantityText(mConnection.ULBrace_DC_Toe_L));
            if (mConnection.IsActive(465))
                Reporter.Value(CSAStrings.LABEL_SER_0000005D, QuantityText(mConnection.ULBrace_DC_Heel_L));
            if (mConnection.IsActive(466))
                Reporter.Value(CSAStrings.LABEL_SER_0000005E, mConnection.ULBrace_DC_Weld);
            if (mConnection.IsActive(467))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULBrace_DC_Weld_Size));
            if (mConnection.IsActive(468))
                Reporter.Value(CSAStrings.LABEL_SER_0000005F, QuantityText(mConnection.ULBrace_DC_s));
            Reporter.TitleEnd();
            // The UL claw group starts at ID 469 = 293 + 176.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000034);
            if (mConnection.IsActive(469))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.ULBrace_Claw_Angle);
            if (mConnection.IsActive(470))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_Claw_Material);
            if (mConnection.IsActive(471))
                Reporter.Value(CSAStrings.LABEL_CAR_00000031, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(472))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(473))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(474))
                Reporter.Value(CSAStrings.LABEL_CAR_00000032, QuantityText(mConnection.ULBrace_Claw_Gage));
            if (mConnection.IsActive(475))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(476))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(477))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(478))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.ULBrace_Claw_Leh));
            if (mConnection.IsActive(479))
                Reporter.Value(CSAStrings.LABEL_CAR_00000033, QuantityText(mConnection.ULBrace_Claw_Lev));
            if (mConnection.IsActive(480))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // The UL splice group runs from 481 to 493.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000035);
            if (mConnection.IsActive(481))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBrace_Splice_Material);
            if (mConnection.IsActive(482))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(483))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(484))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(485))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(486))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.ULBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(487))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.ULBrace_Splice_Leh));
            if (mConnection.IsActive(488))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.ULBrace_Splice_Lev));
            if (mConnection.IsActive(489))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.ULBrace_Splice_t));
            if (mConnection.IsActive(490))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(491))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(492))
                Reporter.Value(CSAStrings.LABEL_DEP_00000161, mConnection.ULBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(493))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 16 after its three inner groups.
            Reporter.TitleEnd();
            // Zone 17
            Reporter.TitleBegin(string.Empty);
            // Zone 17, the UL gusset's column connection, starts at ID 494 = 318 + 176 and repeats
            // zone 13's six groups.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(494))
                Reporter.Value(CSAStrings.LABEL_MAR_00000024, LanguageReport.Description(mConnection.ULColCnx_ClipType));
            if (mConnection.IsActive(495))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.ULBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            // The SP group holds IDs 496 to 510.
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(496))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.ULColCnx_SP_tp));
            if (mConnection.IsActive(497))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULColCnx_SP_Material);
            if (mConnection.IsActive(498))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(499))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(500))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(501))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.ULColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(502))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.ULColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(503))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(504))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(505))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.ULColCnx_SP_BP_Lev));
            if (mConnection.IsActive(506))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.ULColCnx_SP_BP_Leh));
            if (mConnection.IsActive(507))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.ULColCnx_SP_a));
            if (mConnection.IsActive(508))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.ULColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(509))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.ULColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(510))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.ULColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The DW weld and its size are IDs 511 and 512.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(511))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.ULColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(512))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(513))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.ULColCnx_CA_Angle);
            if (mConnection.IsActive(514))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULColCnx_CA_Material);
            if (mConnection.IsActive(515))
                Reporter.Value(CSAStrings.LABEL_SER_0000001F, mConnection.ULColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(516))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.ULColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The CA_SP group holds IDs 517 to 529.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);
            if (mConnection.IsActive(517))
                Reporter.Value(CSAStrings.LABEL_SER_00000021, LanguageReport.Description(mConnection.ULColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(518))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.ULColCnx_CA_Gage));
            if (mConnection.IsActive(519))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(520))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(521))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(522))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.ULColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(523))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.ULColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(524))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(525))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(526))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.ULColCnx_CA_SP_Leh));
            if (mConnection.IsActive(527))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.ULColCnx_CA_SP_Lev));
            if (mConnection.IsActive(528))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.ULColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(529))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The CA_BP group starts at 530, with WeldedToBeam labelled SER_00000063 as in zone
            // 13.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(530))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.ULColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(531))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(532))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(533))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(534))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.ULColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(535))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.ULColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(536))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(537))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(538))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.ULColCnx_CA_BP_Leh));
            if (mConnection.IsActive(539))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.ULColCnx_CA_BP_Lev));
            if (mConnection.IsActive(540))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.ULColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(541))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULColCnx_CA_BP_welds_Weld_Size));
            // CA_SP_L, ID 542 = 366 + 176, ends zone 17.
            if (mConnection.IsActive(542))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.ULColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 18
            Reporter.TitleBegin(string.Empty);
            // Zone 18, the UL gusset's beam connection, starts at ID 543 = 367 + 176 and keeps
            // zone 14's labels.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(543))
                Reporter.Value(CSAStrings.LABEL_SER_00000064, LanguageReport.Description(mConnection.ULBeamCnx_ClipType));
            if (mConnection.IsActive(544))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.ULBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(545))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.ULBeamCnx_SP_tp));
            if (mConnection.IsActive(546))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBeamCnx_SP_Material);
            if (mConnection.IsActive(547))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(548))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(549))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(550))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.ULBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(551))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.ULBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(552))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(553))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(554))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.ULBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(555))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.ULBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(556))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.ULBeamCnx_SP_a));
            if (mConnection.IsActive(557))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.ULBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(558))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.ULBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(559))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The DW weld size, ID 561, uses DEP_0000016A as in zone 14.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(560))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.ULBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(561))
                Reporter.Value(CSAStrings.LABEL_DEP_0000016A, QuantityText(mConnection.ULBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(562))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.ULBeamCnx_CA_Angle);
            if (mConnection.IsActive(563))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.ULBeamCnx_CA_Material);
            if (mConnection.IsActive(564))
                Reporter.Value(CSAStrings.LABEL_SER_00000065, mConnection.ULBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(565))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The DEP_0000004F group starts at ID 566 with WeldedToSupport labelled SER_0000002B.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            if (mConnection.IsActive(566))
                Reporter.Value(CSAStrings.LABEL_SER_0000002B, LanguageReport.Description(mConnection.ULBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(567))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.ULBeamCnx_CA_Gage));
            if (mConnection.IsActive(568))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(569))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(570))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(571))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.ULBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(572))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.ULBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(573))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(574))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(575))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.ULBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(576))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.ULBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(577))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.ULBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(578))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(579))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.ULBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(580))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.ULBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(581))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(582))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(583))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.ULBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(584))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.ULBeamCnx_CA_BP_bolts_ncol.ToString());
            // The CA_BP spacings, IDs 585 and 586, use DEP_0000010A and DEP_0000010B.
            if (mConnection.IsActive(585))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010A, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(586))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010B, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(587))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.ULBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(588))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.ULBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(589))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.ULBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(590))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.ULBeamCnx_CA_BP_welds_Weld_Size));
            // ID 591 is the last UL gusset row.
            if (mConnection.IsActive(591))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.ULBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 19
            Reporter.TitleBegin(string.Empty);
            // Zone 19 starts the LL gusset with plate rows 592 to 595, which is 416 to 419 plus
            // 176.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(592))
                Reporter.Value(CSAStrings.LABEL_SER_00000047, QuantityText(mConnection.LLBrace_GussetPlate_t));
            if (mConnection.IsActive(593))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_GussetPlate_Material);
            if (mConnection.IsActive(594))
                Reporter.Value(CSAStrings.LABEL_SER_00000048, QuantityText(mConnection.LLBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(595))
                Reporter.Value(CSAStrings.LABEL_SER_00000049, QuantityText(mConnection.LLBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 20
            Reporter.TitleBegin(string.Empty);
            // Zone 20 holds IDs 596 to 669 for the LL brace end.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(596))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.LLBrace_s));
            if (mConnection.IsActive(597))
                Reporter.Value(CSAStrings.LABEL_SER_0000004A, QuantityText(mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(598))
                Reporter.Value(CSAStrings.LABEL_SER_0000004B, mConnection.LLBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(599))
                Reporter.Value(CSAStrings.LABEL_SER_0000004C, mConnection.LLBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(600))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.LLBrace_DC_Welded));
            if (mConnection.IsActive(601))
                Reporter.Value(CSAStrings.LABEL_SER_0000004D, LanguageReport.Description(mConnection.LLBrace_DC_EndConnectionType));
            if (mConnection.IsActive(602))
                Reporter.Value(CSAStrings.LABEL_SER_0000004E, LanguageReport.Description(mConnection.LLBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(603))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(604))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LLBrace_DC_EndTeeSection);
            if (mConnection.IsActive(605))
                Reporter.Value(CSAStrings.LABEL_SER_0000004F, QuantityText(mConnection.LLBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(606))
                Reporter.Value(CSAStrings.LABEL_SER_00000050, QuantityText(mConnection.LLBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(607))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(608))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.LLBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(609))
                Reporter.Value(CSAStrings.LABEL_SER_0000007A, mConnection.LLBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(610))
                Reporter.Value(CSAStrings.LABEL_SER_0000007B, QuantityText(mConnection.LLBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(611))
                Reporter.Value(CSAStrings.LABEL_SER_0000007C, QuantityText(mConnection.LLBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(612))
                Reporter.Value(CSAStrings.LABEL_SER_0000007D, LanguageReport.Description(mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType));
            if (mConnection.IsActive(613))
                Reporter.Value(CSAStrings.LABEL_SER_0000007E, LanguageReport.Description(mConnection.LLDirectlyBoltedCoverPlatesSlotDirection));
            if (mConnection.IsActive(614))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.LLBrace_DC_EndWeld);
            if (mConnection.IsActive(615))
                Reporter.Value(CSAStrings.LABEL_SER_00000051, QuantityText(mConnection.LLBrace_DC_EndWeldSize));
            if (mConnection.IsActive(616))
                Reporter.Value(CSAStrings.LABEL_SER_0000007F, LanguageReport.Description(mConnection.LLBrace_DC_EndWeldType));
            if (mConnection.IsActive(617))
                Reporter.Value(CSAStrings.LABEL_SER_00000052, QuantityText(mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(618))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.LLBrace_DC_EndPlateBraceWeldClearance));
            // LLWeldReturn is ID 619.
            if (mConnection.IsActive(619))
                Reporter.Value(CSAStrings.LABEL_SER_00000054, mConnection.LLWeldReturn.ToYesNoString());
            if (mConnection.IsActive(620))
                Reporter.Value(CSAStrings.LABEL_SER_00000055, QuantityText(mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(621))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(622))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(623))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_VertSlot));
            // The LLGusset hole type and slot are IDs 624 and 625.
            if (mConnection.IsActive(624))
                Reporter.Value(CSAStrings.LABEL_SER_00000080, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(625))
                Reporter.Value(CSAStrings.LABEL_SER_00000081, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(626))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.LLBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(627))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.LLBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(628))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(629))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.LLBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(630))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.LLBrace_DC_Leh));
            if (mConnection.IsActive(631))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.LLBrace_DC_Lev));
            if (mConnection.IsActive(632))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(633))
                Reporter.Value(CSAStrings.LABEL_DEP_00000150, QuantityText(mConnection.LLBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(634))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.LLBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(635))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.LLBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(636))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(637))
                Reporter.Value(CSAStrings.LABEL_SER_00000082, QuantityText(mConnection.LLBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(638))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.LLBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(639))
                Reporter.Value(CSAStrings.LABEL_SER_00000083, QuantityText(mConnection.LLBrace_FlattenedEndClearance));
            if (mConnection.IsActive(640))
                Reporter.Value(CSAStrings.LABEL_SER_0000005C, QuantityText(mConnection.LLBrace_DC_Toe_L));
            if (mConnection.IsActive(641))
                Reporter.Value(CSAStrings.LABEL_SER_0000005D, QuantityText(mConnection.LLBrace_DC_Heel_L));
            if (mConnection.IsActive(642))
                Reporter.Value(CSAStrings.LABEL_SER_0000005E, mConnection.LLBrace_DC_Weld);
            if (mConnection.IsActive(643))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLBrace_DC_Weld_Size));
            if (mConnection.IsActive(644))
                Reporter.Value(CSAStrings.LABEL_SER_0000005F, QuantityText(mConnection.LLBrace_DC_s));
            Reporter.TitleEnd();
            // The LL claw group holds IDs 645 to 656.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000034);
            if (mConnection.IsActive(645))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LLBrace_Claw_Angle);
            if (mConnection.IsActive(646))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_Claw_Material);
            if (mConnection.IsActive(647))
                Reporter.Value(CSAStrings.LABEL_CAR_00000031, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(648))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(649))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(650))
                Reporter.Value(CSAStrings.LABEL_CAR_00000032, QuantityText(mConnection.LLBrace_Claw_Gage));
            if (mConnection.IsActive(651))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(652))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(653))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(654))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.LLBrace_Claw_Leh));
            if (mConnection.IsActive(655))
                Reporter.Value(CSAStrings.LABEL_CAR_00000033, QuantityText(mConnection.LLBrace_Claw_Lev));
            if (mConnection.IsActive(656))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // The LL splice group holds IDs 657 to 669.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000035);
            if (mConnection.IsActive(657))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBrace_Splice_Material);
            if (mConnection.IsActive(658))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(659))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(660))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(661))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(662))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.LLBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(663))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.LLBrace_Splice_Leh));
            if (mConnection.IsActive(664))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.LLBrace_Splice_Lev));
            if (mConnection.IsActive(665))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.LLBrace_Splice_t));
            if (mConnection.IsActive(666))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(667))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(668))
                Reporter.Value(CSAStrings.LABEL_DEP_00000161, mConnection.LLBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(669))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBrace_Splice_Ecc));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 21
            Reporter.TitleBegin(string.Empty);
            // Zone 21, the LL column connection, starts at 670.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(670))
                Reporter.Value(CSAStrings.LABEL_MAR_00000024, LanguageReport.Description(mConnection.LLColCnx_ClipType));
            if (mConnection.IsActive(671))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.LLBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(672))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.LLColCnx_SP_tp));
            if (mConnection.IsActive(673))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLColCnx_SP_Material);
            if (mConnection.IsActive(674))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(675))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(676))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(677))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LLColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(678))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LLColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(679))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(680))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(681))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.LLColCnx_SP_BP_Lev));
            if (mConnection.IsActive(682))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.LLColCnx_SP_BP_Leh));
            if (mConnection.IsActive(683))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.LLColCnx_SP_a));
            if (mConnection.IsActive(684))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.LLColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(685))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.LLColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(686))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LLColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The LL DW weld and its size are IDs 687 and 688.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(687))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LLColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(688))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(689))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LLColCnx_CA_Angle);
            if (mConnection.IsActive(690))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLColCnx_CA_Material);
            if (mConnection.IsActive(691))
                Reporter.Value(CSAStrings.LABEL_SER_0000001F, mConnection.LLColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(692))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LLColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);
            if (mConnection.IsActive(693))
                Reporter.Value(CSAStrings.LABEL_SER_00000021, LanguageReport.Description(mConnection.LLColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(694))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.LLColCnx_CA_Gage));
            if (mConnection.IsActive(695))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(696))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(697))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(698))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LLColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(699))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LLColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(700))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(701))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(702))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.LLColCnx_CA_SP_Leh));
            if (mConnection.IsActive(703))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LLColCnx_CA_SP_Lev));
            if (mConnection.IsActive(704))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LLColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(705))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The LL CA_BP group holds IDs 706 to 718.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(706))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.LLColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(707))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(708))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(709))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(710))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LLColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(711))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LLColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(712))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(713))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(714))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.LLColCnx_CA_BP_Leh));
            if (mConnection.IsActive(715))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LLColCnx_CA_BP_Lev));
            if (mConnection.IsActive(716))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LLColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(717))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(718))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.LLColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 22
            Reporter.TitleBegin(string.Empty);
            // Zone 22, the LL beam connection, starts at 719.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(719))
                Reporter.Value(CSAStrings.LABEL_SER_00000064, LanguageReport.Description(mConnection.LLBeamCnx_ClipType));
            if (mConnection.IsActive(720))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.LLBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(721))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.LLBeamCnx_SP_tp));
            if (mConnection.IsActive(722))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBeamCnx_SP_Material);
            if (mConnection.IsActive(723))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(724))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(725))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(726))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LLBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(727))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LLBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(728))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(729))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(730))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.LLBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(731))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.LLBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(732))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.LLBeamCnx_SP_a));
            if (mConnection.IsActive(733))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.LLBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(734))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.LLBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(735))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The LL DW weld is ID 736, and its size at 737 uses DEP_0000016A.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(736))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LLBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(737))
                Reporter.Value(CSAStrings.LABEL_DEP_0000016A, QuantityText(mConnection.LLBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(738))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LLBeamCnx_CA_Angle);
            if (mConnection.IsActive(739))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LLBeamCnx_CA_Material);
            if (mConnection.IsActive(740))
                Reporter.Value(CSAStrings.LABEL_SER_00000065, mConnection.LLBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(741))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            if (mConnection.IsActive(742))
                Reporter.Value(CSAStrings.LABEL_SER_0000002B, LanguageReport.Description(mConnection.LLBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(743))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.LLBeamCnx_CA_Gage));
            if (mConnection.IsActive(744))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(745))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(746))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(747))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LLBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(748))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LLBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(749))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(750))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(751))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.LLBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(752))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LLBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(753))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LLBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(754))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(755))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.LLBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(756))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LLBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(757))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(758))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(759))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LLBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(760))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LLBeamCnx_CA_BP_bolts_ncol.ToString());
            // The LL CA_BP spacings are IDs 761 and 762.
            if (mConnection.IsActive(761))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010A, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(762))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010B, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(763))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.LLBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(764))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LLBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(765))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LLBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(766))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LLBeamCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(767))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.LLBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 23
            Reporter.TitleBegin(string.Empty);
            // Zone 23 starts the LR gusset with plate rows 768 to 771.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(768))
                Reporter.Value(CSAStrings.LABEL_SER_00000047, QuantityText(mConnection.LRBrace_GussetPlate_t));
            if (mConnection.IsActive(769))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_GussetPlate_Material);
            if (mConnection.IsActive(770))
                Reporter.Value(CSAStrings.LABEL_SER_00000048, QuantityText(mConnection.LRBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(771))
                Reporter.Value(CSAStrings.LABEL_SER_00000049, QuantityText(mConnection.LRBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 24
            Reporter.TitleBegin(string.Empty);
            // Zone 24 holds IDs 772 to 845 for the LR brace end.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(772))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.LRBrace_s));
            if (mConnection.IsActive(773))
                Reporter.Value(CSAStrings.LABEL_SER_0000004A, QuantityText(mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(774))
                Reporter.Value(CSAStrings.LABEL_SER_0000004B, mConnection.LRBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(775))
                Reporter.Value(CSAStrings.LABEL_SER_0000004C, mConnection.LRBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(776))
                Reporter.Value(CSAStrings.LABEL_DEP_0000002F, LanguageReport.Description(mConnection.LRBrace_DC_Welded));
            if (mConnection.IsActive(777))
                Reporter.Value(CSAStrings.LABEL_SER_0000004D, LanguageReport.Description(mConnection.LRBrace_DC_EndConnectionType));
            if (mConnection.IsActive(778))
                Reporter.Value(CSAStrings.LABEL_SER_0000004E, LanguageReport.Description(mConnection.LRBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(779))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(780))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LRBrace_DC_EndTeeSection);
            if (mConnection.IsActive(781))
                Reporter.Value(CSAStrings.LABEL_SER_0000004F, QuantityText(mConnection.LRBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(782))
                Reporter.Value(CSAStrings.LABEL_SER_00000050, QuantityText(mConnection.LRBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(783))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(784))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.LRBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(785))
                Reporter.Value(CSAStrings.LABEL_SER_0000007A, mConnection.LRBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(786))
                Reporter.Value(CSAStrings.LABEL_SER_0000007B, QuantityText(mConnection.LRBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(787))
                Reporter.Value(CSAStrings.LABEL_SER_0000007C, QuantityText(mConnection.LRBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(788))
                Reporter.Value(CSAStrings.LABEL_SER_0000007D, LanguageReport.Description(mConnection.LRBraceDirectlyBoltedCoverPlatesHoleType));
            if (mConnection.IsActive(789))
                Reporter.Value(CSAStrings.LABEL_SER_0000007E, LanguageReport.Description(mConnection.LRDirectlyBoltedCoverPlatesSlotDirection));
            if (mConnection.IsActive(790))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.LRBrace_DC_EndWeld);
            if (mConnection.IsActive(791))
                Reporter.Value(CSAStrings.LABEL_SER_00000051, QuantityText(mConnection.LRBrace_DC_EndWeldSize));
            if (mConnection.IsActive(792))
                Reporter.Value(CSAStrings.LABEL_SER_0000007F, LanguageReport.Description(mConnection.LRBrace_DC_EndWeldType));
            if (mConnection.IsActive(793))
                Reporter.Value(CSAStrings.LABEL_SER_00000052, QuantityText(mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(794))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.LRBrace_DC_EndPlateBraceWeldClearance));
            // LRWeldReturn is ID 795 = 619 + 176.
            if (mConnection.IsActive(795))
                Reporter.Value(CSAStrings.LABEL_SER_00000054, mConnection.LRWeldReturn.ToYesNoString());
            if (mConnection.IsActive(796))
                Reporter.Value(CSAStrings.LABEL_SER_00000055, QuantityText(mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(797))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(798))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(799))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_VertSlot));
            // The LRGusset hole type and slot are IDs 800 and 801.
            if (mConnection.IsActive(800))
                Reporter.Value(CSAStrings.LABEL_SER_00000080, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(801))
                Reporter.Value(CSAStrings.LABEL_SER_00000081, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(802))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.LRBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(803))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.LRBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(804))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(805))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.LRBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(806))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.LRBrace_DC_Leh));
            if (mConnection.IsActive(807))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.LRBrace_DC_Lev));
            if (mConnection.IsActive(808))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(809))
                Reporter.Value(CSAStrings.LABEL_DEP_00000150, QuantityText(mConnection.LRBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(810))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, QuantityText(mConnection.LRBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(811))
                Reporter.Value(CSAStrings.LABEL_DEP_00000089, mConnection.LRBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(812))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(813))
                Reporter.Value(CSAStrings.LABEL_SER_00000082, QuantityText(mConnection.LRBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(814))
                Reporter.Value(CSAStrings.LABEL_SER_00000053, QuantityText(mConnection.LRBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(815))
                Reporter.Value(CSAStrings.LABEL_SER_00000083, QuantityText(mConnection.LRBrace_FlattenedEndClearance));
            if (mConnection.IsActive(816))
                Reporter.Value(CSAStrings.LABEL_SER_0000005C, QuantityText(mConnection.LRBrace_DC_Toe_L));
            if (mConnection.IsActive(817))
                Reporter.Value(CSAStrings.LABEL_SER_0000005D, QuantityText(mConnection.LRBrace_DC_Heel_L));
            if (mConnection.IsActive(818))
                Reporter.Value(CSAStrings.LABEL_SER_0000005E, mConnection.LRBrace_DC_Weld);
            if (mConnection.IsActive(819))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRBrace_DC_Weld_Size));
            if (mConnection.IsActive(820))
                Reporter.Value(CSAStrings.LABEL_SER_0000005F, QuantityText(mConnection.LRBrace_DC_s));
            Reporter.TitleEnd();
            // The LR claw group holds IDs 821 to 832.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000034);
            if (mConnection.IsActive(821))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LRBrace_Claw_Angle);
            if (mConnection.IsActive(822))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_Claw_Material);
            if (mConnection.IsActive(823))
                Reporter.Value(CSAStrings.LABEL_CAR_00000031, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(824))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(825))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(826))
                Reporter.Value(CSAStrings.LABEL_CAR_00000032, QuantityText(mConnection.LRBrace_Claw_Gage));
            if (mConnection.IsActive(827))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(828))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(829))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(830))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.LRBrace_Claw_Leh));
            if (mConnection.IsActive(831))
                Reporter.Value(CSAStrings.LABEL_CAR_00000033, QuantityText(mConnection.LRBrace_Claw_Lev));
            if (mConnection.IsActive(832))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // The LR splice group holds IDs 833 to 845.
            Reporter.TitleBegin(CSAStrings.LABEL_CAR_00000035);
            if (mConnection.IsActive(833))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBrace_Splice_Material);
            if (mConnection.IsActive(834))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(835))
                Reporter.Value(CSAStrings.LABEL_SER_00000056, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(836))
                Reporter.Value(CSAStrings.LABEL_SER_00000057, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(837))
                Reporter.Value(CSAStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(838))
                Reporter.Value(CSAStrings.LABEL_SER_00000059, QuantityText(mConnection.LRBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(839))
                Reporter.Value(CSAStrings.LABEL_SER_0000005A, QuantityText(mConnection.LRBrace_Splice_Leh));
            if (mConnection.IsActive(840))
                Reporter.Value(CSAStrings.LABEL_SER_0000005B, QuantityText(mConnection.LRBrace_Splice_Lev));
            if (mConnection.IsActive(841))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, QuantityText(mConnection.LRBrace_Splice_t));
            if (mConnection.IsActive(842))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(843))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(844))
                Reporter.Value(CSAStrings.LABEL_DEP_00000161, mConnection.LRBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(845))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBrace_Splice_Ecc));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 25
            Reporter.TitleBegin(string.Empty);
            // Zone 25, the LR column connection, starts at ID 846 with the MAR_00000024 clip-type
            // label.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(846))
                Reporter.Value(CSAStrings.LABEL_MAR_00000024, LanguageReport.Description(mConnection.LRColCnx_ClipType));
            if (mConnection.IsActive(847))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.LRBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(848))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.LRColCnx_SP_tp));
            if (mConnection.IsActive(849))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRColCnx_SP_Material);
            if (mConnection.IsActive(850))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(851))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(852))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(853))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LRColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(854))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LRColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(855))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(856))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(857))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.LRColCnx_SP_BP_Lev));
            if (mConnection.IsActive(858))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.LRColCnx_SP_BP_Leh));
            if (mConnection.IsActive(859))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.LRColCnx_SP_a));
            if (mConnection.IsActive(860))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.LRColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(861))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.LRColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(862))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LRColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The LR DW weld and its size are IDs 863 and 864.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(863))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LRColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(864))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(865))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LRColCnx_CA_Angle);
            if (mConnection.IsActive(866))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRColCnx_CA_Material);
            if (mConnection.IsActive(867))
                Reporter.Value(CSAStrings.LABEL_SER_0000001F, mConnection.LRColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(868))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LRColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);
            if (mConnection.IsActive(869))
                Reporter.Value(CSAStrings.LABEL_SER_00000021, LanguageReport.Description(mConnection.LRColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(870))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.LRColCnx_CA_Gage));
            if (mConnection.IsActive(871))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(872))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(873))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(874))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LRColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(875))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LRColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(876))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(877))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(878))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.LRColCnx_CA_SP_Leh));
            if (mConnection.IsActive(879))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LRColCnx_CA_SP_Lev));
            if (mConnection.IsActive(880))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LRColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(881))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The LR CA_BP group holds IDs 882 to 894.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(882))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.LRColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(883))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(884))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(885))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(886))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LRColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(887))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LRColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(888))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(889))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(890))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.LRColCnx_CA_BP_Leh));
            if (mConnection.IsActive(891))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LRColCnx_CA_BP_Lev));
            if (mConnection.IsActive(892))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LRColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(893))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(894))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.LRColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 26
            Reporter.TitleBegin(string.Empty);
            // Zone 26, the LR beam connection, starts at ID 895 with the SER_00000064 clip-type
            // label.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);
            if (mConnection.IsActive(895))
                Reporter.Value(CSAStrings.LABEL_SER_00000064, LanguageReport.Description(mConnection.LRBeamCnx_ClipType));
            if (mConnection.IsActive(896))
                Reporter.Value(CSAStrings.LABEL_DEP_0000015F, QuantityText(mConnection.LRBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000001);
            if (mConnection.IsActive(897))
                Reporter.Value(CSAStrings.LABEL_SER_00000060, QuantityText(mConnection.LRBeamCnx_SP_tp));
            if (mConnection.IsActive(898))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBeamCnx_SP_Material);
            if (mConnection.IsActive(899))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(900))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(901))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(902))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LRBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(903))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LRBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(904))
                Reporter.Value(CSAStrings.LABEL_DEP_00000154, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(905))
                Reporter.Value(CSAStrings.LABEL_DEP_00000155, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(906))
                Reporter.Value(CSAStrings.LABEL_SER_00000061, QuantityText(mConnection.LRBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(907))
                Reporter.Value(CSAStrings.LABEL_SER_00000062, QuantityText(mConnection.LRBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(908))
                Reporter.Value(CSAStrings.LABEL_DEP_00000152, QuantityText(mConnection.LRBeamCnx_SP_a));
            if (mConnection.IsActive(909))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.LRBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(910))
                Reporter.Value(CSAStrings.LABEL_DEP_00000158, QuantityText(mConnection.LRBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(911))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The LR DW weld is ID 912, and its size at 913 uses DEP_0000016A.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(912))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LRBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(913))
                Reporter.Value(CSAStrings.LABEL_DEP_0000016A, QuantityText(mConnection.LRBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000070);
            if (mConnection.IsActive(914))
                Reporter.Value(CSAStrings.LABEL_DEP_00000028, mConnection.LRBeamCnx_CA_Angle);
            if (mConnection.IsActive(915))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LRBeamCnx_CA_Material);
            if (mConnection.IsActive(916))
                Reporter.Value(CSAStrings.LABEL_SER_00000065, mConnection.LRBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(917))
                Reporter.Value(CSAStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);
            if (mConnection.IsActive(918))
                Reporter.Value(CSAStrings.LABEL_SER_0000002B, LanguageReport.Description(mConnection.LRBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(919))
                Reporter.Value(CSAStrings.LABEL_SER_00000022, QuantityText(mConnection.LRBeamCnx_CA_Gage));
            if (mConnection.IsActive(920))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(921))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(922))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(923))
                Reporter.Value(CSAStrings.LABEL_SER_00000025, mConnection.LRBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(924))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LRBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(925))
                Reporter.Value(CSAStrings.LABEL_SER_00000026, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(926))
                Reporter.Value(CSAStrings.LABEL_SER_00000027, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(927))
                Reporter.Value(CSAStrings.LABEL_SER_00000028, QuantityText(mConnection.LRBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(928))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LRBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(929))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LRBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(930))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The LR CA_BP group holds IDs 931 to 943.
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000071);
            if (mConnection.IsActive(931))
                Reporter.Value(CSAStrings.LABEL_SER_00000063, LanguageReport.Description(mConnection.LRBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(932))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.LRBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(933))
                Reporter.Value(CSAStrings.LABEL_SER_00000023, LanguageReport.Description(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(934))
                Reporter.Value(CSAStrings.LABEL_SER_00000024, LanguageReport.Description(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(935))
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mConnection.LRBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(936))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.LRBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(937))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010A, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(938))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010B, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(939))
                Reporter.Value(CSAStrings.LABEL_SER_0000002C, QuantityText(mConnection.LRBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(940))
                Reporter.Value(CSAStrings.LABEL_SER_00000029, QuantityText(mConnection.LRBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(941))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.LRBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(942))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, QuantityText(mConnection.LRBeamCnx_CA_BP_welds_Weld_Size));
            // ID 943, LRBeamCnx_CA_SP_L, is the highest ID Run reads.
            if (mConnection.IsActive(943))
                Reporter.Value(CSAStrings.LABEL_SER_0000002E, QuantityText(mConnection.LRBeamCnx_CA_SP_L));
            // Closes the last inner group of zone 26.
            Reporter.TitleEnd();
            // Closes zone 26's outer group. With this call, every TitleBegin in Run has its
            // matching TitleEnd.
            Reporter.TitleEnd();
        }

        /// <summary>
        /// A length the connection was never given (null: the design then keeps the joint's own
        /// value) is shown empty.
        /// </summary>
        private static string QuantityText(Quantity Value)
        {
            // Shared by every length row in Run; the brace slope angles are the only numbers that
            // bypass it. A non-null value is converted with ToUnitSystem before ToSmartString
            // formats it. Null returns an empty string, so the row is still written.
            return Value == null ? string.Empty : Value.ToUnitSystem().ToSmartString();
        }
    }
}
