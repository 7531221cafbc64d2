/*
 * Turns one connection's input settings into a nested report by walking them in a fixed order and
 * passing each one to an IDataReporterCallback. The constructor only stores its arguments, and Run
 * does all of the writing. Run opens a group with TitleBegin, writes label/value rows with Value,
 * and closes the group with TitleEnd; across all 27 zones every open is matched by a close, so the
 * reporter gets a balanced tree. Each row is written only if the connection's IsActive returns
 * true for that row's numeric ID. Two private helpers produce text: Heading looks up a heading by
 * resource key, and QuantityText formats an optional Quantity.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// Every IsActive check and every value in Run is read from this object. The properties are
        /// read when Run executes, so the report reflects the connection as it is at that moment.
        /// </summary>
        private readonly GPlateCBB mConnection;
        /// <summary>
        /// Stored next to the connection and readonly, so it can only be assigned here in the
        /// constructor.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF mJoint;

        /// <summary>
        /// Stores its two arguments and checks neither. A null Connection only shows up later, when
        /// Run first calls IsActive(9) on it.
        /// </summary>
        public GPlateCBB_Report(GPlateCBB Connection, ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF Joint)

        {
            // The order of the two assignments does not matter, because neither field is read
            // before Run.
            mConnection = Connection;
            mJoint = Joint;

        }

        /// <summary>
        /// Writes the connection's inputs zone by zone, in the order and under the group headings
        /// the view model shows them, each row gated by IsActive with the connection's own
        /// variable ID and labelled as the connection labels that variable.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Zone 0
            Reporter.TitleBegin(string.Empty);
            // ID 9 is the lowest ID Run passes to IsActive. Zone 0 holds this single flag, placed
            // straight in the untitled zone group with no sub-heading.
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_MAR_00000020, mConnection.HasFullEndPlateAtLeftSide.ToYesNoString());
            // The untitled group is closed even when ID 9 is inactive. In that case the reporter
            // gets an empty TitleBegin/TitleEnd pair, and any reporter must cope with such empty
            // groups, which can occur in every zone.
            Reporter.TitleEnd();
            // Zone 1
            Reporter.TitleBegin(string.Empty);
            // Zones 1 to 4 nest one titled sub-group inside the untitled zone group, so each needs
            // two TitleEnd calls to get back to the top level. Only zone 1 uses this heading
            // constant.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_00000064);
            // IDs 10 to 17 run through this group with no gaps, one per flag. Each value is turned
            // into text by ToYesNoString.
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000152, mConnection.HasRightBeam.ToYesNoString());
            // Right comes before left (IDs 10, then 11). The beam zones keep that order: zone 3
            // holds the right beam at IDs 23 to 25, and zone 4 the left beam at 26 to 28.
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_00000151, mConnection.HasLeftBeam.ToYesNoString());
            // The four brace flags come in the order URBrace, ULBrace, LLBrace, LRBrace (IDs 12 to
            // 15). Zones 5 to 8 later write those braces' rows in the same order.
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_SER_0000000B, mConnection.HasURBrace.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_SER_0000000C, mConnection.HasULBrace.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_SER_0000000D, mConnection.HasLLBrace.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_SER_0000000E, mConnection.HasLRBrace.ToYesNoString());
            // IsActive is asked by number only, and nothing links the number to the property read
            // beside it. A new row therefore needs the ID the connection itself uses for that
            // variable, or it will be gated by some other variable's state.
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_SER_0000000F, mConnection.AlignBeams.ToYesNoString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_SER_00000010, mConnection.GussetCleatAssembly.ToYesNoString());
            // This is the first of two closes: it ends the titled sub-group, and the next call
            // ends the untitled zone group. If either were left out, every later zone would be
            // nested one level too deep.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 2
            Reporter.TitleBegin(string.Empty);
            // This heading constant first appears here. It returns as the opening sub-heading of
            // many later zones, so editing its resource text renames all of them at once.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // Section and material values go to Value unchanged, unlike the flags and quantities
            // around them, so the row text is the property's own value.
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_SER_00000011, mConnection.Column_Section);
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_SER_00000012, mConnection.Column_Material);
            // Orientation is formatted with plain ToString, so the row shows that type's ToString
            // text. No NZSStrings lookup happens for the value, only for the label.
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_SER_00000013, mConnection.ColumnOrientation.ToString());
            // IDs 18 to 22 cover zone 2 with no gaps. ID 21 is the only flag among them and the
            // only row in this zone that uses ToYesNoString.
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.IsColumnEnd.ToYesNoString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_SER_00000014, mConnection.SupportingMemberFlangePosition.ToString());
            // Closes the zone 2 sub-group. The next call closes the zone itself, bringing the
            // depth back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 3
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // Right beam rows, IDs 23 to 25. Zone 4 repeats the same three labels at IDs 26 to 28,
            // so the two zones differ only by an ID offset of 3 and the properties they read.
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.RightBeam_Section);
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.RightBeam_Material);
            // Flange position is written with ToString, like the column's at ID 22, but it carries
            // a different label constant.
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_00000172, mConnection.RightBeamFlangePosition.ToString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 4
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // The left beam mirror of zone 3. Each of its three rows sits exactly 3 IDs above its
            // zone 3 counterpart, for example 23 becomes 26.
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LeftBeam_Section);
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LeftBeam_Material);
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_00000172, mConnection.LeftBeamFlangePosition.ToString());
            // Same double close as zone 3: first the titled sub-group, then the untitled zone
            // group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 5
            Reporter.TitleBegin(string.Empty);
            // Zones 5 and 6 write their rows straight into the untitled zone group with no
            // sub-heading, so each ends with a single TitleEnd. This zone's URBrace rows use IDs
            // 29 to 41 with no gaps.
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.URBrace_Section);
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_Material);
            // The slope angle calls ToSmartString on the property directly instead of going
            // through QuantityText. So this row gets neither QuantityText's null check nor its
            // ToUnitSystem step.
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.URBrace_SlopeAngle.ToSmartString());
            // Rotation is formatted with ToString rather than ToSmartString, so it passes through
            // neither Quantity helper.
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.URBrace_Rotation.ToString());
            // IDs 33 to 35 are three flags in a row, each through ToYesNoString. The names OSL,
            // LSOG and Invert are the connection's own property names.
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_SER_00000016, mConnection.URBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_SER_00000017, mConnection.URBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.URBrace_Invert.ToYesNoString());
            // From ID 36 onward the lengths go through QuantityText. An active row whose quantity
            // is null is still written, with empty text, rather than skipped; only IsActive can
            // drop a row.
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_SER_00000019, QuantityText(mConnection.URBrace_dV));
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_SER_0000001A, QuantityText(mConnection.URBrace_WP_x));
            // The WP_x and WP_y labels here are reused for the same two rows of the other three
            // braces. The reader tells the braces apart only by the zone they appear in.
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_SER_0000001B, QuantityText(mConnection.URBrace_WP_y));
            // The three gusset plate lengths Le, LeS and LeI take IDs 39 to 41. In each of the
            // four brace zones, these three rows come last.
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_SER_0000001C, QuantityText(mConnection.URBrace_GussetPlate_Le));
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_SER_0000001D, QuantityText(mConnection.URBrace_GussetPlate_LeS));
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_SER_0000001E, QuantityText(mConnection.URBrace_GussetPlate_LeI));
            // A single close, because zone 5 opened only its untitled group.
            Reporter.TitleEnd();
            // Zone 6
            Reporter.TitleBegin(string.Empty);
            // ULBrace rows, IDs 42 to 54. Each is its zone 5 counterpart plus 13; for example, the
            // slope angle moves from 31 to 44.
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ULBrace_Section);
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_Material);
            // Like ID 31, this angle is formatted directly by ToSmartString. A null here would not
            // get QuantityText's empty-text handling.
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.ULBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.ULBrace_Rotation.ToString());
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_SER_00000016, mConnection.ULBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_SER_00000017, mConnection.ULBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.ULBrace_Invert.ToYesNoString());
            // ID 49 is the counterpart of 36 in zone 5. The label is identical, and only the gate
            // ID and the property read differ.
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_SER_00000019, QuantityText(mConnection.ULBrace_dV));
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_SER_0000001A, QuantityText(mConnection.ULBrace_WP_x));
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_SER_0000001B, QuantityText(mConnection.ULBrace_WP_y));
            if (mConnection.IsActive(52))
                Reporter.Value(NZSStrings.LABEL_SER_0000001C, QuantityText(mConnection.ULBrace_GussetPlate_Le));
            if (mConnection.IsActive(53))
                Reporter.Value(NZSStrings.LABEL_SER_0000001D, QuantityText(mConnection.ULBrace_GussetPlate_LeS));
            // ID 54 closes the ULBrace geometry rows. The next brace group in zone 7 continues the
            // count at 55, keeping the step of 13 per brace.
            if (mConnection.IsActive(54))
                Reporter.Value(NZSStrings.LABEL_SER_0000001E, QuantityText(mConnection.ULBrace_GussetPlate_LeI));
            // A single close, as in zone 5: no titled sub-group was opened.
            Reporter.TitleEnd();
            // Zone 7
            Reporter.TitleBegin(string.Empty);
            // Unlike zones 5 and 6, the LLBrace rows are split into two titled sub-groups. The
            // first holds IDs 55 to 62 and the second IDs 63 to 67.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(55))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LLBrace_Section);
            if (mConnection.IsActive(56))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_Material);
            // The angle uses ToSmartString directly, as in zones 5 and 6. IDs 57, 70, 31 and 44
            // are the four slope angle rows.
            if (mConnection.IsActive(57))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LLBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.LLBrace_Rotation.ToString());
            if (mConnection.IsActive(59))
                Reporter.Value(NZSStrings.LABEL_SER_00000016, mConnection.LLBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(60))
                Reporter.Value(NZSStrings.LABEL_SER_00000017, mConnection.LLBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(61))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.LLBrace_Invert.ToYesNoString());
            // ID 62 (dV) is the last row of the first sub-group. In zones 5 and 6, dV sits in the
            // same flat list as the WP and gusset rows.
            if (mConnection.IsActive(62))
                Reporter.Value(NZSStrings.LABEL_SER_00000019, QuantityText(mConnection.LLBrace_dV));
            // The first sub-group is closed before the second opens, so the two headings are
            // siblings under the zone group rather than one nested inside the other.
            Reporter.TitleEnd();
            // The heading comes from Heading with a literal key. A mistyped key still compiles,
            // and the report would then show the raw key text, because Heading falls back to Key
            // when no resource is found.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            // IDs 63 to 67 continue the same sequence. The offset from zone 5's WP_x (ID 37) is
            // 26, which is two steps of 13.
            if (mConnection.IsActive(63))
                Reporter.Value(NZSStrings.LABEL_SER_0000001A, QuantityText(mConnection.LLBrace_WP_x));
            if (mConnection.IsActive(64))
                Reporter.Value(NZSStrings.LABEL_SER_0000001B, QuantityText(mConnection.LLBrace_WP_y));
            if (mConnection.IsActive(65))
                Reporter.Value(NZSStrings.LABEL_SER_0000001C, QuantityText(mConnection.LLBrace_GussetPlate_Le));
            if (mConnection.IsActive(66))
                Reporter.Value(NZSStrings.LABEL_SER_0000001D, QuantityText(mConnection.LLBrace_GussetPlate_LeS));
            if (mConnection.IsActive(67))
                Reporter.Value(NZSStrings.LABEL_SER_0000001E, QuantityText(mConnection.LLBrace_GussetPlate_LeI));
            // Closes the second sub-group. The next close ends zone 7, so the depth returns to
            // zero before zone 8 opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 8
            Reporter.TitleBegin(string.Empty);
            // LRBrace, IDs 68 to 80, laid out exactly like zone 7 with every ID 13 higher; for
            // example, the slope angle at 57 becomes 70.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(68))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LRBrace_Section);
            if (mConnection.IsActive(69))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_Material);
            if (mConnection.IsActive(70))
                Reporter.Value(NZSStrings.LABEL_JOA_00000001, mConnection.LRBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(71))
                Reporter.Value(NZSStrings.LABEL_JOA_00000002, mConnection.LRBrace_Rotation.ToString());
            if (mConnection.IsActive(72))
                Reporter.Value(NZSStrings.LABEL_SER_00000016, mConnection.LRBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(73))
                Reporter.Value(NZSStrings.LABEL_SER_00000017, mConnection.LRBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(74))
                Reporter.Value(NZSStrings.LABEL_SER_00000018, mConnection.LRBrace_Invert.ToYesNoString());
            // dV at ID 75 ends the first sub-group, just as ID 62 does in zone 7.
            if (mConnection.IsActive(75))
                Reporter.Value(NZSStrings.LABEL_SER_00000019, QuantityText(mConnection.LRBrace_dV));
            // Ending the first LRBrace sub-group here puts the WP and gusset rows under a sibling
            // heading, matching zone 7's split.
            Reporter.TitleEnd();
            // Uses the same key literal as zone 7's second heading, so both zones show one heading
            // text. A key edited in only one of the two places would make the zones differ.
            Reporter.TitleBegin(Heading("LABEL_SER_00000065"));
            if (mConnection.IsActive(76))
                Reporter.Value(NZSStrings.LABEL_SER_0000001A, QuantityText(mConnection.LRBrace_WP_x));
            if (mConnection.IsActive(77))
                Reporter.Value(NZSStrings.LABEL_SER_0000001B, QuantityText(mConnection.LRBrace_WP_y));
            if (mConnection.IsActive(78))
                Reporter.Value(NZSStrings.LABEL_SER_0000001C, QuantityText(mConnection.LRBrace_GussetPlate_Le));
            if (mConnection.IsActive(79))
                Reporter.Value(NZSStrings.LABEL_SER_0000001D, QuantityText(mConnection.LRBrace_GussetPlate_LeS));
            // ID 80 is the last brace geometry row. The right column zone starts at 81.
            if (mConnection.IsActive(80))
                Reporter.Value(NZSStrings.LABEL_SER_0000001E, QuantityText(mConnection.LRBrace_GussetPlate_LeI));
            Reporter.TitleEnd();
            // Two closes bring the depth back to zero, so the right column zone starts at the top
            // level.
            Reporter.TitleEnd();
            // Zone 9
            Reporter.TitleBegin(string.Empty);
            // Zone 9 is a flat list of the RColCnx and RightColumn rows, IDs 81 to 162 with no
            // gaps and no sub-heading. Zone 10 covers the left side with every ID 82 higher.
            if (mConnection.IsActive(81))
                Reporter.Value(NZSStrings.LABEL_SER_0000005E, mConnection.RColCnx_ClipType.ToString());
            // RBeam_s is the first length in this zone and goes through QuantityText, as every
            // Quantity row in the zone does.
            if (mConnection.IsActive(82))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.RBeam_s));
            // The plate type is written with ToString. Its label constant is reused for the end
            // plate component type at ID 132 and for most plate type rows in later zones.
            if (mConnection.IsActive(83))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.RColCnx_SP_PlateType.ToString());
            // Plate thickness is a length and goes through QuantityText. The same label is used
            // for the end plate thickness at ID 131.
            if (mConnection.IsActive(84))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.RColCnx_SP_tp));
            if (mConnection.IsActive(85))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.RColCnx_SP_Material);
            // Bolt selections are passed as they are, like sections, materials and welds. Only
            // counts, types and quantities are converted before reaching Value.
            if (mConnection.IsActive(86))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.RColCnx_SP_BP_bolts_bolt);
            // HT and VertSlot (IDs 87 and 88) use ToString. Their label pair recurs for nearly
            // every bolt block in the brace zones.
            if (mConnection.IsActive(87))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.RColCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(88))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            // Row count before column count (89, then 90). Both are written with ToString and
            // carry no unit.
            if (mConnection.IsActive(89))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.RColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(90))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.RColCnx_SP_BP_bolts_ncol.ToString());
            // Horizontal and vertical spacing (91, 92) use QuantityText and share their labels
            // with every _SP_BP_ and _CA_ bolt block in the column and gusset zones.
            if (mConnection.IsActive(91))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(92))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaV));
            // In this block Lev comes before Leh (93, then 94). The _CA_SP_ block further down
            // lists Leh first.
            if (mConnection.IsActive(93))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.RColCnx_SP_BP_Lev));
            if (mConnection.IsActive(94))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.RColCnx_SP_BP_Leh));
            // ID 95's label constant is also used at ID 177 for the left column. The gusset column
            // and beam zones use a different constant for their _a rows.
            if (mConnection.IsActive(95))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001D, QuantityText(mConnection.RColCnx_SP_a));
            // The weld selection is passed unchanged. The size on the following row is a length
            // through QuantityText.
            if (mConnection.IsActive(96))
                Reporter.Value(NZSStrings.LABEL_SER_00000028, mConnection.RColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(97))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.RColCnx_SP_SP_welds_Weld_Size));
            // Eccentricity of the _SP_ rows (ID 98) and of the _CA_ rows (ID 102) share one label.
            // In the flat zone 9 list, only their position tells them apart.
            if (mConnection.IsActive(98))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.RColCnx_SP_Eccentricity));
            // The _CA_ rows begin at ID 99 and run to 128, covering the angle itself, its _CA_SP_
            // bolts and welds, and its _CA_BP_ bolts and welds.
            if (mConnection.IsActive(99))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.RColCnx_CA_Angle);
            if (mConnection.IsActive(100))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.RColCnx_CA_Material);
            // LongSideOnSupport is a flag through ToYesNoString. WeldedToSupport, four IDs later,
            // is not a flag and uses ToString.
            if (mConnection.IsActive(101))
                Reporter.Value(NZSStrings.LABEL_SER_0000001F, mConnection.RColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(102))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.RColCnx_CA_Eccentricity));
            // WeldedToSupport is written with ToString, so its text comes from that type's
            // ToString and not from the yes/no conversion used two rows above.
            if (mConnection.IsActive(103))
                Reporter.Value(NZSStrings.LABEL_SER_00000021, mConnection.RColCnx_CA_WeldedToSupport.ToString());
            // The gage is a length (QuantityText). It comes before the _CA_SP_ bolt rows, not
            // among them.
            if (mConnection.IsActive(104))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.RColCnx_CA_Gage));
            // The _CA_SP_ bolt block, IDs 105 to 115, uses the same labels as the _SP_BP_ block at
            // 86 to 97, except for the edge distances, which use JOA constants here.
            if (mConnection.IsActive(105))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.RColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(106))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.RColCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(107))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(108))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.RColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(109))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.RColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(110))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(111))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaV));
            // Leh comes before Lev here (112, 113), the reverse of the _SP_BP_ block's order at
            // IDs 93 and 94. Each block is written in its own listed order.
            if (mConnection.IsActive(112))
                Reporter.Value(NZSStrings.LABEL_JOA_00000013, QuantityText(mConnection.RColCnx_CA_SP_Leh));
            if (mConnection.IsActive(113))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.RColCnx_CA_SP_Lev));
            // This weld label is the same one used for the _SP_ weld at ID 96. The _CA_BP_ weld at
            // ID 126 has its own constant.
            if (mConnection.IsActive(114))
                Reporter.Value(NZSStrings.LABEL_SER_00000028, mConnection.RColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(115))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.RColCnx_CA_SP_welds_Weld_Size));
            // ID 116 starts the _CA_BP_ rows. WeldedToBeam uses ToString, like WeldedToSupport at
            // 103.
            if (mConnection.IsActive(116))
                Reporter.Value(NZSStrings.LABEL_SER_00000029, mConnection.RColCnx_CA_WeldedToBeam.ToString());
            // The _CA_BP_ bolt rows, IDs 117 to 123, repeat the label set of the _CA_SP_ bolt rows
            // at 105 to 111 in the same order.
            if (mConnection.IsActive(117))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.RColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(118))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.RColCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(119))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(120))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.RColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(121))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.RColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(122))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.RColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(123))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.RColCnx_CA_BP_bolts_spaV));
            // The Leh label here differs from the _CA_SP_ block's (ID 112). The Lev label at ID
            // 125, by contrast, repeats the _CA_SP_ one at ID 113.
            if (mConnection.IsActive(124))
                Reporter.Value(NZSStrings.LABEL_SER_0000002A, QuantityText(mConnection.RColCnx_CA_BP_Leh));
            if (mConnection.IsActive(125))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.RColCnx_CA_BP_Lev));
            // The _CA_BP_ weld is labelled with a constant used only for _CA_BP_ welds in zones 9
            // and 10. The _SP_ and _CA_SP_ welds share another.
            if (mConnection.IsActive(126))
                Reporter.Value(NZSStrings.LABEL_SER_0000002B, mConnection.RColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(127))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.RColCnx_CA_BP_welds_Weld_Size));
            // ID 128 reports the _CA_SP_L length after all the _CA_BP_ rows rather than beside the
            // other _CA_SP_ rows.
            if (mConnection.IsActive(128))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.RColCnx_CA_SP_L));
            // IDs 129 to 162 cover the RightColumn rows. From here on the property names start
            // with RightColumn instead of RColCnx.
            if (mConnection.IsActive(129))
                Reporter.Value(NZSStrings.LABEL_SER_0000002D, mConnection.RightColumnBEPlateType.ToString());
            // The end plate material has its own label constant, shared only with the left
            // column's ID 212. Every other material row in the file uses the general material
            // constant.
            if (mConnection.IsActive(130))
                Reporter.Value(NZSStrings.LABEL_CAR_00000104, mConnection.RightColumnEndplateMaterial);
            if (mConnection.IsActive(131))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.RightColumnTp));
            // The component type reuses the plate type label from ID 83, so two rows in this flat
            // zone can carry the same label.
            if (mConnection.IsActive(132))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.RightColumnEndPlateComponentType.ToString());
            // Top (133) and bottom (134) extension distances are both lengths through
            // QuantityText.
            if (mConnection.IsActive(133))
                Reporter.Value(NZSStrings.LABEL_SER_0000002F, QuantityText(mConnection.RightColumnFlushExtensionDistance));
            if (mConnection.IsActive(134))
                Reporter.Value(NZSStrings.LABEL_SER_000000AF, QuantityText(mConnection.RightColumnBottomFlushExtensionDistance));
            // Top flange weld rows are type (ToString), weld (unchanged) and size (QuantityText)
            // at IDs 135 to 137. The bottom flange repeats the pattern at 138 to 140 with its own
            // labels.
            if (mConnection.IsActive(135))
                Reporter.Value(NZSStrings.LABEL_SER_00000030, mConnection.RightColumnBeamTopFlangeWeldType.ToString());
            if (mConnection.IsActive(136))
                Reporter.Value(NZSStrings.LABEL_SER_00000031, mConnection.RightColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(137))
                Reporter.Value(NZSStrings.LABEL_JOA_00000015, QuantityText(mConnection.RightColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(138))
                Reporter.Value(NZSStrings.LABEL_SER_00000033, mConnection.RightColumnBeamBottomFlangeWeldType.ToString());
            if (mConnection.IsActive(139))
                Reporter.Value(NZSStrings.LABEL_SER_00000034, mConnection.RightColumnBeamBottomFlangeWeld);
            if (mConnection.IsActive(140))
                Reporter.Value(NZSStrings.LABEL_JOA_00000016, QuantityText(mConnection.RightColumnBeamBottomFlangeWeldSize));
            // The web shear weld and its size (141, 142) end the weld rows before the RightColumn
            // bolt rows begin.
            if (mConnection.IsActive(141))
                Reporter.Value(NZSStrings.LABEL_CAR_00000178, mConnection.RightColumnWebShearWeld);
            if (mConnection.IsActive(142))
                Reporter.Value(NZSStrings.LABEL_CAR_000000BB, QuantityText(mConnection.RightColumnWebShearWeldSize));
            // One bolt row (143) is followed by two HT/VertSlot pairs, column plate first, then
            // end plate (IDs 144 to 147). These pairs use their own labels rather than the pair
            // used at ID 87.
            if (mConnection.IsActive(143))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.RightColumnBolt);
            if (mConnection.IsActive(144))
                Reporter.Value(NZSStrings.LABEL_CAR_00000030, mConnection.RightColumnColumnPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(145))
                Reporter.Value(NZSStrings.LABEL_CAR_00000031, mConnection.RightColumnColumnPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(146))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.RightColumnEndPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(147))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.RightColumnEndPlateBoltsBoltVertSlot.ToString());
            // The RightColumn horizontal spacing has a label constant distinct from the spaH label
            // used by the _SP_ and _CA_ bolt blocks.
            if (mConnection.IsActive(148))
                Reporter.Value(NZSStrings.LABEL_CAR_000000AB, QuantityText(mConnection.RightColumnSpaH));
            // Lev then Leh (149, 150), with JOA labels. The left column's 231 and 232 use the same
            // two constants.
            if (mConnection.IsActive(149))
                Reporter.Value(NZSStrings.LABEL_JOA_00000017, QuantityText(mConnection.RightColumnLev));
            if (mConnection.IsActive(150))
                Reporter.Value(NZSStrings.LABEL_JOA_00000018, QuantityText(mConnection.RightColumnLeh));
            // Four bolt row groups follow: outer top, inner top, inner bottom and outer bottom,
            // three IDs each from 151 to 162. Each begins with its row setting via ToString.
            if (mConnection.IsActive(151))
                Reporter.Value(NZSStrings.LABEL_JOA_00000019, mConnection.RightColumnOuterTopBoltRow.ToString());
            // In the outer top group, spacing comes before flange distance. The two inner groups
            // list flange distance first, and the outer bottom group goes back to spacing first.
            if (mConnection.IsActive(152))
                Reporter.Value(NZSStrings.LABEL_SER_0000003B, QuantityText(mConnection.RightColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(153))
                Reporter.Value(NZSStrings.LABEL_SER_0000003C, QuantityText(mConnection.RightColumnOuterTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(154))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001A, mConnection.RightColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(155))
                Reporter.Value(NZSStrings.LABEL_SER_0000003E, QuantityText(mConnection.RightColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(156))
                Reporter.Value(NZSStrings.LABEL_SER_0000003F, QuantityText(mConnection.RightColumnInnerTopBoltSpaV));
            if (mConnection.IsActive(157))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001B, mConnection.RightColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(158))
                Reporter.Value(NZSStrings.LABEL_SER_00000041, QuantityText(mConnection.RightColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(159))
                Reporter.Value(NZSStrings.LABEL_SER_00000042, QuantityText(mConnection.RightColumnInnerBottomBoltSpaV));
            if (mConnection.IsActive(160))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001C, mConnection.RightColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(161))
                Reporter.Value(NZSStrings.LABEL_SER_00000044, QuantityText(mConnection.RightColumnOuterBottomBoltSpaV));
            // ID 162 is the last right column row. Its left-side twin, ID 244, is written at the
            // very start of zone 10 rather than at that zone's end.
            if (mConnection.IsActive(162))
                Reporter.Value(NZSStrings.LABEL_SER_00000045, QuantityText(mConnection.RightColumnOuterBottomBeamFlangeDistance));
            // A single close, because zone 9 never opened a titled sub-group.
            Reporter.TitleEnd();
            // Zone 10
            Reporter.TitleBegin(string.Empty);
            // Written before any sub-heading and out of numeric order: ID 244 is the left twin of
            // 162 (162 + 82), yet it comes before IDs 163 to 243. So it appears at the top of the
            // left column zone, outside every heading.
            if (mConnection.IsActive(244))
                Reporter.Value(NZSStrings.LABEL_SER_00000045, QuantityText(mConnection.LeftColumnOuterBottomBeamFlangeDistance));
            // Zone 10 splits the left column rows into eleven titled sub-groups, each closed
            // before the next opens. Zone 9 lists the same kinds of row flat.
            Reporter.TitleBegin(Heading("LABEL_SER_00000066"));
            // IDs 163 and 164 mirror 81 and 82. Every left-side ID in this zone is its right-side
            // twin plus 82.
            if (mConnection.IsActive(163))
                Reporter.Value(NZSStrings.LABEL_SER_0000005E, mConnection.LColCnx_ClipType.ToString());
            if (mConnection.IsActive(164))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.LBeam_s));
            // The first sub-group holds only the clip type and the LBeam_s length.
            Reporter.TitleEnd();
            // The _SP_ rows, IDs 165 to 180, get their own sub-group. The same heading constant
            // opens the _SP_ sub-groups of zones 14, 17, 18, 25 and 26.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000016D);
            if (mConnection.IsActive(165))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LColCnx_SP_PlateType.ToString());
            if (mConnection.IsActive(166))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.LColCnx_SP_tp));
            if (mConnection.IsActive(167))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LColCnx_SP_Material);
            if (mConnection.IsActive(168))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LColCnx_SP_BP_bolts_bolt);
            // HT and VertSlot at 169 and 170 are the twins of 87 and 88, with the same labels and
            // the same ToString formatting.
            if (mConnection.IsActive(169))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LColCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(170))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(171))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(172))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LColCnx_SP_BP_bolts_ncol.ToString());
            // Spacings through QuantityText. A null spacing on an active ID still produces a row,
            // only with empty text.
            if (mConnection.IsActive(173))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(174))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(175))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.LColCnx_SP_BP_Lev));
            if (mConnection.IsActive(176))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.LColCnx_SP_BP_Leh));
            // ID 177 uses the same label as right column ID 95, keeping the two columns' _a rows
            // alike.
            if (mConnection.IsActive(177))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001D, QuantityText(mConnection.LColCnx_SP_a));
            if (mConnection.IsActive(178))
                Reporter.Value(NZSStrings.LABEL_SER_00000028, mConnection.LColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(179))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(180))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LColCnx_SP_Eccentricity));
            // Closing here separates the _CA_ rows that follow from the _SP_ rows. In zone 9 they
            // ran on without a break.
            Reporter.TitleEnd();
            // This sub-group holds just the four angle rows, IDs 181 to 184, placed ahead of the
            // angle's support-side bolt rows.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(181))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LColCnx_CA_Angle);
            if (mConnection.IsActive(182))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LColCnx_CA_Material);
            if (mConnection.IsActive(183))
                Reporter.Value(NZSStrings.LABEL_SER_0000001F, mConnection.LColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(184))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The support-side rows of the angle, IDs 185 to 197, start with WeldedToSupport. The
            // same heading constant opens the matching sub-groups in zones 17 and 25.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_00000067);
            if (mConnection.IsActive(185))
                Reporter.Value(NZSStrings.LABEL_SER_00000021, mConnection.LColCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(186))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.LColCnx_CA_Gage));
            if (mConnection.IsActive(187))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LColCnx_CA_SP_bolts_bolt);
            // IDs 188 and 189 are the _CA_SP_ HT/VertSlot pair, 82 above the right column's 106
            // and 107.
            if (mConnection.IsActive(188))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LColCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(189))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(190))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(191))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(192))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(193))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaV));
            // Leh then Lev (194, 195), with the same JOA labels as the right column's 112 and 113.
            if (mConnection.IsActive(194))
                Reporter.Value(NZSStrings.LABEL_JOA_00000013, QuantityText(mConnection.LColCnx_CA_SP_Leh));
            if (mConnection.IsActive(195))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.LColCnx_CA_SP_Lev));
            if (mConnection.IsActive(196))
                Reporter.Value(NZSStrings.LABEL_SER_00000028, mConnection.LColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(197))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LColCnx_CA_SP_welds_Weld_Size));
            // The _CA_SP_ welds at 196 and 197 are the last rows under this heading. The _CA_BP_
            // rows get the next one.
            Reporter.TitleEnd();
            // This sub-group starts at WeldedToBeam (198) and runs through ID 216. Besides the
            // _CA_BP_ rows, it also carries the L row and the LeftColumn plate type, material,
            // thickness and extension rows.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
            if (mConnection.IsActive(198))
                Reporter.Value(NZSStrings.LABEL_SER_00000029, mConnection.LColCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(199))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(200))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LColCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(201))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(202))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(203))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(204))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(205))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(206))
                Reporter.Value(NZSStrings.LABEL_SER_0000002A, QuantityText(mConnection.LColCnx_CA_BP_Leh));
            if (mConnection.IsActive(207))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.LColCnx_CA_BP_Lev));
            // This _CA_BP_ weld label is the one used at ID 126. It differs from the _CA_SP_ weld
            // at 196.
            if (mConnection.IsActive(208))
                Reporter.Value(NZSStrings.LABEL_SER_0000002B, mConnection.LColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(209))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(210))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.LColCnx_CA_SP_L));
            // IDs 211 to 216 share the heading opened for the _CA_BP_ rows, because no TitleEnd
            // comes between those rows and these.
            if (mConnection.IsActive(211))
                Reporter.Value(NZSStrings.LABEL_SER_0000002D, mConnection.LeftColumnBEPlateType.ToString());
            if (mConnection.IsActive(212))
                Reporter.Value(NZSStrings.LABEL_CAR_00000104, mConnection.LeftColumnEndplateMaterial);
            if (mConnection.IsActive(213))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.LeftColumnTp));
            if (mConnection.IsActive(214))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LeftColumnEndPlateComponentType.ToString());
            if (mConnection.IsActive(215))
                Reporter.Value(NZSStrings.LABEL_SER_0000002F, QuantityText(mConnection.LeftColumnFlushExtensionDistance));
            if (mConnection.IsActive(216))
                Reporter.Value(NZSStrings.LABEL_SER_000000AF, QuantityText(mConnection.LeftColumnBottomFlushExtensionDistance));
            // Closes the sub-group after the bottom extension distance (216). The flange and web
            // weld rows move to a heading of their own.
            Reporter.TitleEnd();
            // Flange and web weld rows, IDs 217 to 224, under a key resolved by Heading.
            Reporter.TitleBegin(Heading("LABEL_SER_00000068"));
            if (mConnection.IsActive(217))
                Reporter.Value(NZSStrings.LABEL_SER_00000030, mConnection.LeftColumnBeamTopFlangeWeldType.ToString());
            if (mConnection.IsActive(218))
                Reporter.Value(NZSStrings.LABEL_SER_00000031, mConnection.LeftColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(219))
                Reporter.Value(NZSStrings.LABEL_JOA_00000015, QuantityText(mConnection.LeftColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(220))
                Reporter.Value(NZSStrings.LABEL_SER_00000033, mConnection.LeftColumnBeamBottomFlangeWeldType.ToString());
            if (mConnection.IsActive(221))
                Reporter.Value(NZSStrings.LABEL_SER_00000034, mConnection.LeftColumnBeamBottomFlangeWeld);
            // The bottom flange weld size (222) uses the same label as the right column's 140.
            if (mConnection.IsActive(222))
                Reporter.Value(NZSStrings.LABEL_JOA_00000016, QuantityText(mConnection.LeftColumnBeamBottomFlangeWeldSize));
            if (mConnection.IsActive(223))
                Reporter.Value(NZSStrings.LABEL_CAR_00000178, mConnection.LeftColumnWebShearWeld);
            if (mConnection.IsActive(224))
                Reporter.Value(NZSStrings.LABEL_CAR_000000BB, QuantityText(mConnection.LeftColumnWebShearWeldSize));
            // The web shear weld size (224) is the last row before the bolt sub-group.
            Reporter.TitleEnd();
            // The bolt rows 225 to 232 (one bolt, two HT/VertSlot pairs, spacing and edge
            // distances) get a heading named by an NZSStrings constant.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003D);
            if (mConnection.IsActive(225))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LeftColumnBolt);
            if (mConnection.IsActive(226))
                Reporter.Value(NZSStrings.LABEL_CAR_00000030, mConnection.LeftColumnColumnPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(227))
                Reporter.Value(NZSStrings.LABEL_CAR_00000031, mConnection.LeftColumnColumnPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(228))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.LeftColumnEndPlateBoltsBoltHT.ToString());
            if (mConnection.IsActive(229))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.LeftColumnEndPlateBoltsBoltVertSlot.ToString());
            if (mConnection.IsActive(230))
                Reporter.Value(NZSStrings.LABEL_CAR_000000AB, QuantityText(mConnection.LeftColumnSpaH));
            if (mConnection.IsActive(231))
                Reporter.Value(NZSStrings.LABEL_JOA_00000017, QuantityText(mConnection.LeftColumnLev));
            if (mConnection.IsActive(232))
                Reporter.Value(NZSStrings.LABEL_JOA_00000018, QuantityText(mConnection.LeftColumnLeh));
            // Closing here leaves the four bolt row groups to be written under their own headings.
            Reporter.TitleEnd();
            // Each of the next four sub-groups holds one bolt row group: outer top (233 to 235),
            // inner top (236 to 238), inner bottom (239 to 241) and outer bottom (242 and 243).
            Reporter.TitleBegin(Heading("LABEL_SER_00000077"));
            if (mConnection.IsActive(233))
                Reporter.Value(NZSStrings.LABEL_JOA_00000019, mConnection.LeftColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(234))
                Reporter.Value(NZSStrings.LABEL_SER_0000003B, QuantityText(mConnection.LeftColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(235))
                Reporter.Value(NZSStrings.LABEL_SER_0000003C, QuantityText(mConnection.LeftColumnOuterTopBoltBeamFlangeDistance));
            Reporter.TitleEnd();
            Reporter.TitleBegin(Heading("LABEL_SER_00000078"));
            if (mConnection.IsActive(236))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001A, mConnection.LeftColumnInnerTopBoltRow.ToString());
            // In the inner top group the flange distance comes before the spacing, matching right
            // column IDs 155 and 156.
            if (mConnection.IsActive(237))
                Reporter.Value(NZSStrings.LABEL_SER_0000003E, QuantityText(mConnection.LeftColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(238))
                Reporter.Value(NZSStrings.LABEL_SER_0000003F, QuantityText(mConnection.LeftColumnInnerTopBoltSpaV));
            Reporter.TitleEnd();
            Reporter.TitleBegin(Heading("LABEL_SER_0000006B"));
            if (mConnection.IsActive(239))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001B, mConnection.LeftColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(240))
                Reporter.Value(NZSStrings.LABEL_SER_00000041, QuantityText(mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(241))
                Reporter.Value(NZSStrings.LABEL_SER_00000042, QuantityText(mConnection.LeftColumnInnerBottomBoltSpaV));
            Reporter.TitleEnd();
            // The outer bottom group has only two rows here. Its third row, the flange distance,
            // was written as ID 244 at the start of the zone.
            Reporter.TitleBegin(Heading("LABEL_SER_00000079"));
            if (mConnection.IsActive(242))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001C, mConnection.LeftColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(243))
                Reporter.Value(NZSStrings.LABEL_SER_00000044, QuantityText(mConnection.LeftColumnOuterBottomBoltSpaV));
            // Closes the last sub-group. The next call ends zone 10, which has issued twelve
            // TitleBegin and twelve TitleEnd calls in all.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 11
            Reporter.TitleBegin(string.Empty);
            // URBrace gusset plate, IDs 245 to 249, flat in its zone. Thickness comes first here,
            // whereas zone 19 writes the LLBrace gusset's thickness last.
            if (mConnection.IsActive(245))
                Reporter.Value(NZSStrings.LABEL_SER_00000046, QuantityText(mConnection.URBrace_GussetPlate_t));
            if (mConnection.IsActive(246))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_GussetPlate_Material);
            // URGussetPlateType uses the plate type label shared by many type rows. It is gated by
            // ID 247 like any other row.
            if (mConnection.IsActive(247))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URGussetPlateType.ToString());
            if (mConnection.IsActive(248))
                Reporter.Value(NZSStrings.LABEL_SER_00000047, QuantityText(mConnection.URBrace_GussetPlate_VerLength));
            // The vertical and horizontal lengths pair with labels reused in zones 15, 19 and 23
            // for the other three gussets.
            if (mConnection.IsActive(249))
                Reporter.Value(NZSStrings.LABEL_SER_00000048, QuantityText(mConnection.URBrace_GussetPlate_HorLength));
            // A single close, because zone 11 opened no titled sub-group.
            Reporter.TitleEnd();
            // Zone 12
            Reporter.TitleBegin(string.Empty);
            // Zone 12 holds the URBrace connection rows, IDs 250 to 325. The ULBrace, LLBrace and
            // LRBrace zones 16, 20 and 24 list the same rows with IDs 181, 362 and 543 higher.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // This row's label is also used at ID 289 for the tie-rod setback, so two rows in this
            // sub-group can show the same label text.
            if (mConnection.IsActive(250))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.URBrace_s));
            if (mConnection.IsActive(251))
                Reporter.Value(NZSStrings.LABEL_SER_00000049, QuantityText(mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback));
            // WithAngles and WithPlates are flags through ToYesNoString. DC_Welded, two rows
            // later, uses ToString, so its text comes from its type.
            if (mConnection.IsActive(252))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.URBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(253))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.URBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(254))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.URBrace_DC_Welded.ToString());
            // The end connection type and the end tee connector type (255, 256) both use ToString
            // and each has its own label.
            if (mConnection.IsActive(255))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.URBrace_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(256))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.URBrace_DC_EndTeeConnectorType.ToString());
            // The end tee material reuses the general material label. Several material rows in
            // this sub-group (IDs 257, 261, 286) share it, so only their position in the list
            // distinguishes them.
            if (mConnection.IsActive(257))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_DC_EndTeeConnectorMaterial);
            // The end tee section is passed unchanged, like the column, beam and brace sections.
            if (mConnection.IsActive(258))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.URBrace_DC_EndTeeSection);
            // Tee plate and flange plate thicknesses (259, 260) are lengths through QuantityText.
            if (mConnection.IsActive(259))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.URBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(260))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.URBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(261))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_DC_EndPlateMaterial);
            // The end plate thickness label is also used for the splice thickness at ID 321.
            if (mConnection.IsActive(262))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.URBrace_DC_EndPlateThickness));
            // URPlateType sits between the end plate rows and the cover plate rows and uses the
            // shared plate type label. Like every row, it is gated by its own ID, 263.
            if (mConnection.IsActive(263))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URPlateType.ToString());
            if (mConnection.IsActive(264))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.URBrace_DC_CoverPlatesMaterial);
            // Cover plate rows, IDs 264 to 267. The splice gap and thickness are lengths, and the
            // component type uses ToString.
            if (mConnection.IsActive(265))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.URBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(266))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001E, QuantityText(mConnection.URBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(267))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.URBrace_DC_CoverPlatesComponentType.ToString());
            // End weld rows 268 to 274: weld (unchanged), size, type, tee stem weld size,
            // clearance, return flag and slotted weld length.
            if (mConnection.IsActive(268))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.URBrace_DC_EndWeld);
            if (mConnection.IsActive(269))
                Reporter.Value(NZSStrings.LABEL_SER_00000050, QuantityText(mConnection.URBrace_DC_EndWeldSize));
            if (mConnection.IsActive(270))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.URBrace_DC_EndWeldType.ToString());
            if (mConnection.IsActive(271))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.URBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(272))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.URBrace_DC_EndPlateBraceWeldClearance));
            // URWeldReturn is the only flag in this stretch and goes through ToYesNoString.
            if (mConnection.IsActive(273))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.URWeldReturn.ToYesNoString());
            if (mConnection.IsActive(274))
                Reporter.Value(NZSStrings.LABEL_SER_00000054, QuantityText(mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength));
            // Bolt rows begin at 275. The brace-side HT/VertSlot pair (276, 277) and the
            // gusset-side pair (278, 279) carry different labels, so the two pairs can be told
            // apart.
            if (mConnection.IsActive(275))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(276))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBrace_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(277))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBrace_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(278))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.URGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(279))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.URGusset_DC_Bolts_bolt_VertSlot.ToString());
            // Column count comes before row count here (280, 281), the reverse of the column
            // zones, where nrow comes first.
            if (mConnection.IsActive(280))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.URBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(281))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.URBrace_DC_Bolts_nrow.ToString());
            // Spacing and edge distance rows 282 to 285 share their labels with the splice block's
            // 317 to 320.
            if (mConnection.IsActive(282))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.URBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(283))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.URBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(284))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.URBrace_DC_Leh));
            if (mConnection.IsActive(285))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.URBrace_DC_Lev));
            // Tie-rod rows, IDs 286 to 293. The plate component type uses the same label as
            // URPlateType at 263.
            if (mConnection.IsActive(286))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(287))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.URBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(288))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URBrace_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(289))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.URBrace_DC_TieRod_Setback));
            // The tie-rod weld shares its label with the end weld at ID 268, and the weld size
            // after it uses the general weld size label.
            if (mConnection.IsActive(290))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.URBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(291))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(292))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.URBrace_DC_TieRod_WeldLength));
            // The clearance label at ID 293 is the one used at ID 272 for the end plate brace weld
            // clearance.
            if (mConnection.IsActive(293))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.URBrace_DC_TieRod_WeldClearance));
            // FlattenedEndClearance at ID 294 is named without the DC_ part but is gated within
            // the DC run of IDs like its neighbours.
            if (mConnection.IsActive(294))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.URBrace_FlattenedEndClearance));
            // Toe and heel lengths (295, 296), the weld and its size (297, 298) and the DC setback
            // (299) end the first sub-group.
            if (mConnection.IsActive(295))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.URBrace_DC_Toe_L));
            if (mConnection.IsActive(296))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.URBrace_DC_Heel_L));
            if (mConnection.IsActive(297))
                Reporter.Value(NZSStrings.LABEL_SER_0000005C, mConnection.URBrace_DC_Weld);
            if (mConnection.IsActive(298))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URBrace_DC_Weld_Size));
            if (mConnection.IsActive(299))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.URBrace_DC_s));
            // Closes the first sub-group after ID 299. The claw rows that follow get a sibling
            // heading.
            Reporter.TitleEnd();
            // Claw rows, IDs 300 to 311. The heading constant also opens the claw sub-groups in
            // zones 20 and 24, but not in zone 16, which has no sub-headings.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(300))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.URBrace_Claw_Angle);
            if (mConnection.IsActive(301))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_Claw_Material);
            // LSOGus is a flag through ToYesNoString. The angle and material above it are passed
            // unchanged.
            if (mConnection.IsActive(302))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(303))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(304))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.URBrace_Claw_Bolts_nrow.ToString());
            // The claw gage, spacing, edge distances and eccentricity are lengths through
            // QuantityText. Only the count, flag, bolt and type rows avoid it.
            if (mConnection.IsActive(305))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.URBrace_Claw_Gage));
            if (mConnection.IsActive(306))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.URBrace_Claw_Bolts_spaV));
            // In the claw block, HT and VertSlot come after the spacing. The DC block lists them
            // straight after the bolt.
            if (mConnection.IsActive(307))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBrace_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(308))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBrace_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(309))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.URBrace_Claw_Leh));
            if (mConnection.IsActive(310))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.URBrace_Claw_Lev));
            if (mConnection.IsActive(311))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URBrace_Claw_Ecc));
            // Closes the claw sub-group after its eccentricity row (311).
            Reporter.TitleEnd();
            // Splice rows, IDs 312 to 325, under a heading shared with zones 20 and 24.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(312))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBrace_Splice_Material);
            if (mConnection.IsActive(313))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URBrace_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(314))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBrace_Splice_Bolts_bolt);
            // Splice column count before row count (315, 316), the same order and labels as the DC
            // bolt block.
            if (mConnection.IsActive(315))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.URBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(316))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.URBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(317))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.URBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(318))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.URBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(319))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.URBrace_Splice_Leh));
            if (mConnection.IsActive(320))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.URBrace_Splice_Lev));
            // The splice thickness shares its label with the DC end plate thickness (ID 262), and
            // both appear in this zone.
            if (mConnection.IsActive(321))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.URBrace_Splice_t));
            if (mConnection.IsActive(322))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBrace_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(323))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBrace_Splice_Bolts_bolt_VertSlot.ToString());
            // Double is a flag through ToYesNoString. The eccentricity row after it, ID 325, is
            // the last row of the URBrace zone.
            if (mConnection.IsActive(324))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.URBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(325))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URBrace_Splice_Ecc));
            // Closes the splice sub-group. The next call ends zone 12, leaving the depth at zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 13
            Reporter.TitleBegin(string.Empty);
            // Zone 13 holds the URColCnx rows, IDs 326 to 375, written flat. Zones 17, 21 and 25
            // carry the same 50 rows at +181, +362 and +543, though 17 and 25 add sub-headings.
            if (mConnection.IsActive(326))
                Reporter.Value(NZSStrings.LABEL_SER_0000005E, mConnection.URColCnx_ClipType.ToString());
            // The gusset's sC length is reported here, and its sB length in zone 14 at ID 377.
            // Both use the same label constant.
            if (mConnection.IsActive(327))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.URBrace_GussetPlate_sC));
            if (mConnection.IsActive(328))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URColCnx_SP_PlateType.ToString());
            if (mConnection.IsActive(329))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.URColCnx_SP_tp));
            // The _SP_ block 328 to 343 follows the zone 9 layout (plate type, tp, material,
            // bolts, spacing, edges, _a, weld, eccentricity).
            if (mConnection.IsActive(330))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URColCnx_SP_Material);
            if (mConnection.IsActive(331))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(332))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URColCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(333))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(334))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.URColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(335))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.URColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(336))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(337))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(338))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.URColCnx_SP_BP_Lev));
            if (mConnection.IsActive(339))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.URColCnx_SP_BP_Leh));
            // This _a row (340) uses a different label constant from the right and left column
            // zones' _a rows (95, 177).
            if (mConnection.IsActive(340))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.URColCnx_SP_a));
            if (mConnection.IsActive(341))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.URColCnx_SP_SP_welds_Weld);
            // The weld size label here is shared by the _SP_ weld sizes of zones 17, 21 and 25,
            // not by zone 9's.
            if (mConnection.IsActive(342))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001F, QuantityText(mConnection.URColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(343))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URColCnx_SP_Eccentricity));
            // IDs 344 and 345 are the _DW_BP_ weld rows, placed between the _SP_ and _CA_ rows. In
            // zone 17 their counterparts 525 and 526 get a heading of their own.
            if (mConnection.IsActive(344))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.URColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(345))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URColCnx_DW_BP_welds_Weld_Size));
            if (mConnection.IsActive(346))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.URColCnx_CA_Angle);
            if (mConnection.IsActive(347))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URColCnx_CA_Material);
            if (mConnection.IsActive(348))
                Reporter.Value(NZSStrings.LABEL_SER_0000001F, mConnection.URColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(349))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URColCnx_CA_Eccentricity));
            // WeldedToSupport (350) uses ToString, as in the column zones.
            if (mConnection.IsActive(350))
                Reporter.Value(NZSStrings.LABEL_SER_00000021, mConnection.URColCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(351))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.URColCnx_CA_Gage));
            if (mConnection.IsActive(352))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(353))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URColCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(354))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(355))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.URColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(356))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.URColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(357))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(358))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(359))
                Reporter.Value(NZSStrings.LABEL_JOA_00000013, QuantityText(mConnection.URColCnx_CA_SP_Leh));
            if (mConnection.IsActive(360))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.URColCnx_CA_SP_Lev));
            // The _CA_SP_ and _CA_BP_ weld rows here share a label constant with the _DW_ weld
            // rows. Zone 9's matching welds use other constants.
            if (mConnection.IsActive(361))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.URColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(362))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URColCnx_CA_SP_welds_Weld_Size));
            // WeldedToBeam uses a label constant shared by the WeldedToBeam rows of zones 14, 17,
            // 18, 21, 22, 25 and 26.
            if (mConnection.IsActive(363))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.URColCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(364))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(365))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URColCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(366))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(367))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.URColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(368))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.URColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(369))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(370))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaV));
            // This Leh label is also used at IDs 552, 733 and 914, the same row for the other
            // three gussets.
            if (mConnection.IsActive(371))
                Reporter.Value(NZSStrings.LABEL_JOA_00000020, QuantityText(mConnection.URColCnx_CA_BP_Leh));
            if (mConnection.IsActive(372))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.URColCnx_CA_BP_Lev));
            if (mConnection.IsActive(373))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.URColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(374))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URColCnx_CA_BP_welds_Weld_Size));
            // ID 375, the _CA_SP_L length, closes the zone, just as ID 128 ends the _CA_ rows in
            // zone 9.
            if (mConnection.IsActive(375))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.URColCnx_CA_SP_L));
            // A single close, because zone 13 opened no titled sub-group.
            Reporter.TitleEnd();
            // Zone 14
            Reporter.TitleBegin(string.Empty);
            // Zone 14 holds the URBeamCnx rows, IDs 376 to 425, in six titled sub-groups. Zones 18
            // and 26 use the same headings at +181 and +543, while zone 22 lists its rows flat.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            // The clip type here uses a label constant distinct from the column zones' clip type
            // label.
            if (mConnection.IsActive(376))
                Reporter.Value(NZSStrings.LABEL_SER_00000060, mConnection.URBeamCnx_ClipType.ToString());
            if (mConnection.IsActive(377))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.URBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            // The _DW_BP_ weld pair has its own sub-group, ahead of the _SP_ rows.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(378))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.URBeamCnx_DW_BP_welds_Weld);
            // This weld size label differs from the one used for the _DW_ weld size in zone 13 (ID
            // 345).
            if (mConnection.IsActive(379))
                Reporter.Value(NZSStrings.LABEL_CAR_00000144, QuantityText(mConnection.URBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000016D);
            if (mConnection.IsActive(380))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.URBeamCnx_SP_PlateType.ToString());
            // In the _BeamCnx_ rows, the plate thickness (381) and the _SP_ weld size (394) use
            // MAR label constants, where zone 13's _ColCnx_ rows use other ones.
            if (mConnection.IsActive(381))
                Reporter.Value(NZSStrings.LABEL_MAR_00000024, QuantityText(mConnection.URBeamCnx_SP_tp));
            if (mConnection.IsActive(382))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBeamCnx_SP_Material);
            if (mConnection.IsActive(383))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(384))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBeamCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(385))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(386))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.URBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(387))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.URBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(388))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(389))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(390))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.URBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(391))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.URBeamCnx_SP_BP_Leh));
            // The _a row uses the same label as zone 13's ID 340, not the one used by the right
            // and left column zones.
            if (mConnection.IsActive(392))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.URBeamCnx_SP_a));
            if (mConnection.IsActive(393))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.URBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(394))
                Reporter.Value(NZSStrings.LABEL_MAR_0000002A, QuantityText(mConnection.URBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(395))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URBeamCnx_SP_Eccentricity));
            // Closes the _SP_ sub-group after its eccentricity (395).
            Reporter.TitleEnd();
            // The four angle rows 396 to 399 sit under a heading shared with zones 10, 17, 18, 25
            // and 26.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(396))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.URBeamCnx_CA_Angle);
            if (mConnection.IsActive(397))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.URBeamCnx_CA_Material);
            // LongSideOnSupport here has its own label constant. The _ColCnx_ zones use another
            // one for the same property name.
            if (mConnection.IsActive(398))
                Reporter.Value(NZSStrings.LABEL_SER_00000061, mConnection.URBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(399))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.URBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // IDs 400 to 412 form the angle's first bolt block. This heading constant is the one
            // zone 10 uses for its _CA_BP_ sub-group.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
            if (mConnection.IsActive(400))
                Reporter.Value(NZSStrings.LABEL_SER_00000029, mConnection.URBeamCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(401))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.URBeamCnx_CA_Gage));
            if (mConnection.IsActive(402))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(403))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBeamCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(404))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(405))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.URBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(406))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.URBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(407))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(408))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaV));
            // The edge distance labels in this block differ from those in the _CA_SP_ rows of the
            // _ColCnx_ zones.
            if (mConnection.IsActive(409))
                Reporter.Value(NZSStrings.LABEL_SER_00000026, QuantityText(mConnection.URBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(410))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.URBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(411))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.URBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(412))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // _CA_BP_ rows, IDs 413 to 425. This heading constant also opens the same sub-group in
            // zones 17, 18, 25 and 26.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(413))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.URBeamCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(414))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.URBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(415))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.URBeamCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(416))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(417))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.URBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(418))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.URBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(419))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(420))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaV));
            // This Leh label matches the _CA_BP_ Leh of zones 9 and 10, while the Lev after it
            // matches this zone's own _CA_SP_ Lev at 410.
            if (mConnection.IsActive(421))
                Reporter.Value(NZSStrings.LABEL_SER_0000002A, QuantityText(mConnection.URBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(422))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.URBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(423))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.URBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(424))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.URBeamCnx_CA_BP_welds_Weld_Size));
            // ID 425 ends the URBrace block that began at 245 in zone 11. The ULBrace block starts
            // at 426.
            if (mConnection.IsActive(425))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.URBeamCnx_CA_SP_L));
            // Closes the last sub-group. The next call ends zone 14, leaving the depth at zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 15
            Reporter.TitleBegin(string.Empty);
            // ULBrace gusset, IDs 426 to 430, laid out exactly like zone 11 with IDs 181 higher:
            // 245 becomes 426.
            if (mConnection.IsActive(426))
                Reporter.Value(NZSStrings.LABEL_SER_00000046, QuantityText(mConnection.ULBrace_GussetPlate_t));
            if (mConnection.IsActive(427))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_GussetPlate_Material);
            if (mConnection.IsActive(428))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULGussetPlateType.ToString());
            if (mConnection.IsActive(429))
                Reporter.Value(NZSStrings.LABEL_SER_00000047, QuantityText(mConnection.ULBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(430))
                Reporter.Value(NZSStrings.LABEL_SER_00000048, QuantityText(mConnection.ULBrace_GussetPlate_HorLength));
            // A single close, as in zone 11.
            Reporter.TitleEnd();
            // Zone 16
            Reporter.TitleBegin(string.Empty);
            // Unlike zone 12, the ULBrace rows 431 to 506 sit flat in the untitled zone group with
            // no sub-heading. The claw and splice rows run straight on from the DC rows.
            if (mConnection.IsActive(431))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.ULBrace_s));
            if (mConnection.IsActive(432))
                Reporter.Value(NZSStrings.LABEL_SER_00000049, QuantityText(mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(433))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.ULBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(434))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.ULBrace_WithPlates.ToYesNoString());
            // DC_Welded (435) is 181 above zone 12's 254 and uses the same label and ToString
            // formatting.
            if (mConnection.IsActive(435))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.ULBrace_DC_Welded.ToString());
            if (mConnection.IsActive(436))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.ULBrace_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(437))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.ULBrace_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(438))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(439))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.ULBrace_DC_EndTeeSection);
            if (mConnection.IsActive(440))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.ULBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(441))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.ULBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(442))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(443))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.ULBrace_DC_EndPlateThickness));
            // ULPlateType (444) keeps the position URPlateType has in zone 12, between the end
            // plate and cover plate rows.
            if (mConnection.IsActive(444))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULPlateType.ToString());
            if (mConnection.IsActive(445))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.ULBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(446))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.ULBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(447))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001E, QuantityText(mConnection.ULBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(448))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.ULBrace_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(449))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.ULBrace_DC_EndWeld);
            if (mConnection.IsActive(450))
                Reporter.Value(NZSStrings.LABEL_SER_00000050, QuantityText(mConnection.ULBrace_DC_EndWeldSize));
            if (mConnection.IsActive(451))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.ULBrace_DC_EndWeldType.ToString());
            if (mConnection.IsActive(452))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(453))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.ULBrace_DC_EndPlateBraceWeldClearance));
            // ULWeldReturn is the only flag in the end weld rows, as URWeldReturn is in zone 12.
            if (mConnection.IsActive(454))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.ULWeldReturn.ToYesNoString());
            if (mConnection.IsActive(455))
                Reporter.Value(NZSStrings.LABEL_SER_00000054, QuantityText(mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(456))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(457))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBrace_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(458))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBrace_DC_Bolts_bolt_VertSlot.ToString());
            // Gusset-side HT/VertSlot at IDs 459 and 460 are 181 above zone 12's 278 and 279.
            if (mConnection.IsActive(459))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.ULGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(460))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.ULGusset_DC_Bolts_bolt_VertSlot.ToString());
            // Column count before row count, as in zone 12.
            if (mConnection.IsActive(461))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.ULBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(462))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.ULBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(463))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.ULBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(464))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.ULBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(465))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBrace_DC_Leh));
            if (mConnection.IsActive(466))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.ULBrace_DC_Lev));
            if (mConnection.IsActive(467))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(468))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.ULBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(469))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULBrace_DC_TieRod_PlateComponentType.ToString());
            // The tie-rod setback shares its label with ULBrace_s at 431, and both rows sit in
            // this one flat group.
            if (mConnection.IsActive(470))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.ULBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(471))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.ULBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(472))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(473))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.ULBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(474))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.ULBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(475))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.ULBrace_FlattenedEndClearance));
            if (mConnection.IsActive(476))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.ULBrace_DC_Toe_L));
            if (mConnection.IsActive(477))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.ULBrace_DC_Heel_L));
            if (mConnection.IsActive(478))
                Reporter.Value(NZSStrings.LABEL_SER_0000005C, mConnection.ULBrace_DC_Weld);
            if (mConnection.IsActive(479))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULBrace_DC_Weld_Size));
            // The DC setback at 480 ends the DC rows. With no heading break after it, the claw
            // angle follows directly.
            if (mConnection.IsActive(480))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.ULBrace_DC_s));
            // The claw rows start here at 481 without a heading break. In zone 12 the same rows
            // follow a TitleEnd/TitleBegin pair.
            if (mConnection.IsActive(481))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.ULBrace_Claw_Angle);
            if (mConnection.IsActive(482))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_Claw_Material);
            if (mConnection.IsActive(483))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(484))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(485))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(486))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.ULBrace_Claw_Gage));
            if (mConnection.IsActive(487))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.ULBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(488))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBrace_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(489))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBrace_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(490))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBrace_Claw_Leh));
            if (mConnection.IsActive(491))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.ULBrace_Claw_Lev));
            // The claw eccentricity (492) and the splice eccentricity (506) share the eccentricity
            // label used throughout the file.
            if (mConnection.IsActive(492))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBrace_Claw_Ecc));
            // The splice rows 493 to 506 also continue the flat list.
            if (mConnection.IsActive(493))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBrace_Splice_Material);
            if (mConnection.IsActive(494))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULBrace_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(495))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(496))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(497))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(498))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.ULBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(499))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.ULBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(500))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.ULBrace_Splice_Leh));
            if (mConnection.IsActive(501))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.ULBrace_Splice_Lev));
            if (mConnection.IsActive(502))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.ULBrace_Splice_t));
            if (mConnection.IsActive(503))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBrace_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(504))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBrace_Splice_Bolts_bolt_VertSlot.ToString());
            // Double is a flag (ToYesNoString), the counterpart of zone 12's ID 324.
            if (mConnection.IsActive(505))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.ULBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(506))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBrace_Splice_Ecc));
            // One close is enough, because zone 16 opened only its untitled group.
            Reporter.TitleEnd();
            // Zone 17
            Reporter.TitleBegin(string.Empty);
            // The ULColCnx rows repeat zone 13's rows (IDs + 181) but are split into six titled
            // sub-groups. The first holds just the clip type and sC.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(507))
                Reporter.Value(NZSStrings.LABEL_SER_0000005E, mConnection.ULColCnx_ClipType.ToString());
            if (mConnection.IsActive(508))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.ULBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            // The _SP_ rows 509 to 524 under the same heading constant zone 10 uses for its _SP_
            // rows.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000016D);
            if (mConnection.IsActive(509))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULColCnx_SP_PlateType.ToString());
            if (mConnection.IsActive(510))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.ULColCnx_SP_tp));
            if (mConnection.IsActive(511))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULColCnx_SP_Material);
            if (mConnection.IsActive(512))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(513))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULColCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(514))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(515))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.ULColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(516))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.ULColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(517))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(518))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(519))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.ULColCnx_SP_BP_Lev));
            if (mConnection.IsActive(520))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.ULColCnx_SP_BP_Leh));
            // The _a row uses the same label as zone 13's 340.
            if (mConnection.IsActive(521))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.ULColCnx_SP_a));
            if (mConnection.IsActive(522))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.ULColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(523))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001F, QuantityText(mConnection.ULColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(524))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The _DW_BP_ pair (525, 526) gets its own heading here. In zone 13 its counterparts
            // 344 and 345 sit in the flat list.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(525))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.ULColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(526))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The four angle rows 527 to 530 under the heading used for the same rows in zones 10
            // and 25.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(527))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.ULColCnx_CA_Angle);
            if (mConnection.IsActive(528))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULColCnx_CA_Material);
            if (mConnection.IsActive(529))
                Reporter.Value(NZSStrings.LABEL_SER_0000001F, mConnection.ULColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(530))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The support-side rows 531 to 543, under the heading zone 10 uses for its matching
            // sub-group.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_00000067);
            if (mConnection.IsActive(531))
                Reporter.Value(NZSStrings.LABEL_SER_00000021, mConnection.ULColCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(532))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.ULColCnx_CA_Gage));
            if (mConnection.IsActive(533))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(534))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULColCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(535))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(536))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.ULColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(537))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.ULColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(538))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(539))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(540))
                Reporter.Value(NZSStrings.LABEL_JOA_00000013, QuantityText(mConnection.ULColCnx_CA_SP_Leh));
            if (mConnection.IsActive(541))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.ULColCnx_CA_SP_Lev));
            if (mConnection.IsActive(542))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.ULColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(543))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // The _CA_BP_ rows 544 to 556 under the heading used by zones 14, 18, 25 and 26.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(544))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.ULColCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(545))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(546))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULColCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(547))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(548))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.ULColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(549))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.ULColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(550))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(551))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(552))
                Reporter.Value(NZSStrings.LABEL_JOA_00000020, QuantityText(mConnection.ULColCnx_CA_BP_Leh));
            if (mConnection.IsActive(553))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.ULColCnx_CA_BP_Lev));
            if (mConnection.IsActive(554))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.ULColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(555))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULColCnx_CA_BP_welds_Weld_Size));
            // ID 556 is the _CA_SP_L row, placed after the _CA_BP_ rows inside the sixth
            // sub-group.
            if (mConnection.IsActive(556))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.ULColCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Zone 17 ends with a double close: first the sixth sub-group, then the zone.
            Reporter.TitleEnd();
            // Zone 18
            Reporter.TitleBegin(string.Empty);
            // The ULBeamCnx rows 557 to 606 use the same six headings as zone 14, in the same
            // places. Only the IDs (+181) and the properties change.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(557))
                Reporter.Value(NZSStrings.LABEL_SER_00000060, mConnection.ULBeamCnx_ClipType.ToString());
            if (mConnection.IsActive(558))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.ULBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            // The _DW_BP_ pair 559 and 560 in its own sub-group, as 378 and 379 are in zone 14.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(559))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.ULBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(560))
                Reporter.Value(NZSStrings.LABEL_CAR_00000144, QuantityText(mConnection.ULBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000016D);
            if (mConnection.IsActive(561))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.ULBeamCnx_SP_PlateType.ToString());
            // The label constants match zone 14 row for row, including the MAR constants for the
            // plate thickness and weld size.
            if (mConnection.IsActive(562))
                Reporter.Value(NZSStrings.LABEL_MAR_00000024, QuantityText(mConnection.ULBeamCnx_SP_tp));
            if (mConnection.IsActive(563))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBeamCnx_SP_Material);
            if (mConnection.IsActive(564))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(565))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(566))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(567))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.ULBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(568))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.ULBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(569))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(570))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(571))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.ULBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(572))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.ULBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(573))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.ULBeamCnx_SP_a));
            if (mConnection.IsActive(574))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.ULBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(575))
                Reporter.Value(NZSStrings.LABEL_MAR_0000002A, QuantityText(mConnection.ULBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(576))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(577))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.ULBeamCnx_CA_Angle);
            if (mConnection.IsActive(578))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.ULBeamCnx_CA_Material);
            // LongSideOnSupport uses the beam zones' own label constant, matching zone 14's ID
            // 398.
            if (mConnection.IsActive(579))
                Reporter.Value(NZSStrings.LABEL_SER_00000061, mConnection.ULBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(580))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.ULBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
            if (mConnection.IsActive(581))
                Reporter.Value(NZSStrings.LABEL_SER_00000029, mConnection.ULBeamCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(582))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.ULBeamCnx_CA_Gage));
            if (mConnection.IsActive(583))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(584))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(585))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(586))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.ULBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(587))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.ULBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(588))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(589))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaV));
            // The edge distance labels repeat zone 14's 409 and 410.
            if (mConnection.IsActive(590))
                Reporter.Value(NZSStrings.LABEL_SER_00000026, QuantityText(mConnection.ULBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(591))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.ULBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(592))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.ULBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(593))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(594))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.ULBeamCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(595))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.ULBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(596))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(597))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(598))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.ULBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(599))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.ULBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(600))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(601))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(602))
                Reporter.Value(NZSStrings.LABEL_SER_0000002A, QuantityText(mConnection.ULBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(603))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.ULBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(604))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.ULBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(605))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.ULBeamCnx_CA_BP_welds_Weld_Size));
            // ID 606, the _CA_SP_L length, ends the ULBrace block that began at 426.
            if (mConnection.IsActive(606))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.ULBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 18, returning the depth to zero.
            Reporter.TitleEnd();
            // Zone 19
            Reporter.TitleBegin(string.Empty);
            // The LLBrace gusset zone writes material, type and the two lengths (608 to 611)
            // directly in the zone group. It then writes the thickness (607) under a titled
            // sub-group, so 607 comes last even though its ID is the lowest.
            if (mConnection.IsActive(608))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_GussetPlate_Material);
            if (mConnection.IsActive(609))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLGussetPlateType.ToString());
            if (mConnection.IsActive(610))
                Reporter.Value(NZSStrings.LABEL_SER_00000047, QuantityText(mConnection.LLBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(611))
                Reporter.Value(NZSStrings.LABEL_SER_00000048, QuantityText(mConnection.LLBrace_GussetPlate_HorLength));
            // This heading wraps only ID 607. If 607 is inactive, the reporter still receives an
            // opened and closed titled group with no rows.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(607))
                Reporter.Value(NZSStrings.LABEL_SER_00000046, QuantityText(mConnection.LLBrace_GussetPlate_t));
            Reporter.TitleEnd();
            // Closes zone 19 after its sub-group, so the zone ends with the depth at zero.
            Reporter.TitleEnd();
            // Zone 20
            Reporter.TitleBegin(string.Empty);
            // ID 612, the LLBrace setback, is written before the first sub-heading, at zone level.
            // Zone 24's counterpart, 793, sits inside its heading.
            if (mConnection.IsActive(612))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LLBrace_s));
            // The remaining DC rows, 613 to 661, share this heading. The claw and splice rows
            // follow under their own headings, as in zone 12.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(613))
                Reporter.Value(NZSStrings.LABEL_SER_00000049, QuantityText(mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(614))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.LLBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(615))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.LLBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(616))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.LLBrace_DC_Welded.ToString());
            if (mConnection.IsActive(617))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.LLBrace_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(618))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.LLBrace_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(619))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(620))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LLBrace_DC_EndTeeSection);
            if (mConnection.IsActive(621))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.LLBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(622))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.LLBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(623))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(624))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LLBrace_DC_EndPlateThickness));
            // LLPlateType (625) keeps the same position and label as URPlateType in zone 12.
            if (mConnection.IsActive(625))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLPlateType.ToString());
            if (mConnection.IsActive(626))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.LLBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(627))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.LLBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(628))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001E, QuantityText(mConnection.LLBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(629))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.LLBrace_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(630))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LLBrace_DC_EndWeld);
            if (mConnection.IsActive(631))
                Reporter.Value(NZSStrings.LABEL_SER_00000050, QuantityText(mConnection.LLBrace_DC_EndWeldSize));
            if (mConnection.IsActive(632))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.LLBrace_DC_EndWeldType.ToString());
            if (mConnection.IsActive(633))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(634))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LLBrace_DC_EndPlateBraceWeldClearance));
            // LLWeldReturn is the only flag among the end weld rows.
            if (mConnection.IsActive(635))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.LLWeldReturn.ToYesNoString());
            if (mConnection.IsActive(636))
                Reporter.Value(NZSStrings.LABEL_SER_00000054, QuantityText(mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(637))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(638))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBrace_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(639))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBrace_DC_Bolts_bolt_VertSlot.ToString());
            // Gusset-side HT/VertSlot, 640 and 641, are 362 above zone 12's 278 and 279.
            if (mConnection.IsActive(640))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.LLGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(641))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.LLGusset_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(642))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LLBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(643))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LLBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(644))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LLBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(645))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LLBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(646))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBrace_DC_Leh));
            if (mConnection.IsActive(647))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LLBrace_DC_Lev));
            if (mConnection.IsActive(648))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(649))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.LLBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(650))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLBrace_DC_TieRod_PlateComponentType.ToString());
            // The tie-rod setback (651) and the LLBrace setback (612) share one label but appear
            // at different depths in the output.
            if (mConnection.IsActive(651))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LLBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(652))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LLBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(653))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(654))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.LLBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(655))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LLBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(656))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.LLBrace_FlattenedEndClearance));
            if (mConnection.IsActive(657))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.LLBrace_DC_Toe_L));
            if (mConnection.IsActive(658))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.LLBrace_DC_Heel_L));
            if (mConnection.IsActive(659))
                Reporter.Value(NZSStrings.LABEL_SER_0000005C, mConnection.LLBrace_DC_Weld);
            if (mConnection.IsActive(660))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLBrace_DC_Weld_Size));
            if (mConnection.IsActive(661))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.LLBrace_DC_s));
            // Closes the DC sub-group after the DC setback (661).
            Reporter.TitleEnd();
            // The claw rows 662 to 673 under the heading shared with zones 12 and 24.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(662))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LLBrace_Claw_Angle);
            if (mConnection.IsActive(663))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_Claw_Material);
            if (mConnection.IsActive(664))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(665))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(666))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(667))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.LLBrace_Claw_Gage));
            if (mConnection.IsActive(668))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LLBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(669))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBrace_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(670))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBrace_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(671))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBrace_Claw_Leh));
            if (mConnection.IsActive(672))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.LLBrace_Claw_Lev));
            if (mConnection.IsActive(673))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // The splice rows 674 to 687 under the heading shared with zones 12 and 24.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(674))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBrace_Splice_Material);
            if (mConnection.IsActive(675))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLBrace_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(676))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(677))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(678))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(679))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LLBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(680))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LLBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(681))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LLBrace_Splice_Leh));
            if (mConnection.IsActive(682))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LLBrace_Splice_Lev));
            if (mConnection.IsActive(683))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LLBrace_Splice_t));
            if (mConnection.IsActive(684))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBrace_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(685))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBrace_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(686))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.LLBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(687))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Two closes, the splice sub-group and then the zone, take the depth back to zero.
            Reporter.TitleEnd();
            // Zone 21
            Reporter.TitleBegin(string.Empty);
            // The LLColCnx rows, IDs 688 to 737, are flat like zone 13. The offset from zone 13 is
            // 362, which is two steps of 181.
            if (mConnection.IsActive(688))
                Reporter.Value(NZSStrings.LABEL_SER_0000005E, mConnection.LLColCnx_ClipType.ToString());
            if (mConnection.IsActive(689))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.LLBrace_GussetPlate_sC));
            if (mConnection.IsActive(690))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLColCnx_SP_PlateType.ToString());
            if (mConnection.IsActive(691))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.LLColCnx_SP_tp));
            if (mConnection.IsActive(692))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLColCnx_SP_Material);
            if (mConnection.IsActive(693))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(694))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLColCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(695))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(696))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LLColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(697))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LLColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(698))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(699))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(700))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.LLColCnx_SP_BP_Lev));
            if (mConnection.IsActive(701))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.LLColCnx_SP_BP_Leh));
            if (mConnection.IsActive(702))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.LLColCnx_SP_a));
            if (mConnection.IsActive(703))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.LLColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(704))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001F, QuantityText(mConnection.LLColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(705))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLColCnx_SP_Eccentricity));
            // The _DW_BP_ weld pair 706 and 707 sits in the flat list between the _SP_ and _CA_
            // rows, as in zone 13.
            if (mConnection.IsActive(706))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LLColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(707))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLColCnx_DW_BP_welds_Weld_Size));
            if (mConnection.IsActive(708))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LLColCnx_CA_Angle);
            if (mConnection.IsActive(709))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLColCnx_CA_Material);
            if (mConnection.IsActive(710))
                Reporter.Value(NZSStrings.LABEL_SER_0000001F, mConnection.LLColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(711))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLColCnx_CA_Eccentricity));
            if (mConnection.IsActive(712))
                Reporter.Value(NZSStrings.LABEL_SER_00000021, mConnection.LLColCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(713))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.LLColCnx_CA_Gage));
            if (mConnection.IsActive(714))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(715))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLColCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(716))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(717))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LLColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(718))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LLColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(719))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(720))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(721))
                Reporter.Value(NZSStrings.LABEL_JOA_00000013, QuantityText(mConnection.LLColCnx_CA_SP_Leh));
            if (mConnection.IsActive(722))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.LLColCnx_CA_SP_Lev));
            if (mConnection.IsActive(723))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LLColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(724))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLColCnx_CA_SP_welds_Weld_Size));
            // WeldedToBeam (725) marks the start of the _CA_BP_ rows within the flat list.
            if (mConnection.IsActive(725))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.LLColCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(726))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(727))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLColCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(728))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(729))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LLColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(730))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LLColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(731))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(732))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(733))
                Reporter.Value(NZSStrings.LABEL_JOA_00000020, QuantityText(mConnection.LLColCnx_CA_BP_Leh));
            if (mConnection.IsActive(734))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.LLColCnx_CA_BP_Lev));
            if (mConnection.IsActive(735))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LLColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(736))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLColCnx_CA_BP_welds_Weld_Size));
            // ID 737 is the _CA_SP_L row, last in the zone as in zones 13 and 17.
            if (mConnection.IsActive(737))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.LLColCnx_CA_SP_L));
            // A single close, because zone 21 opened no titled sub-group.
            Reporter.TitleEnd();
            // Zone 22
            Reporter.TitleBegin(string.Empty);
            // The LLBeamCnx rows, 738 to 787, are flat. The same labels as in zone 14 appear in
            // the same order; only the titled sub-groups are left out.
            if (mConnection.IsActive(738))
                Reporter.Value(NZSStrings.LABEL_SER_00000060, mConnection.LLBeamCnx_ClipType.ToString());
            if (mConnection.IsActive(739))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.LLBrace_GussetPlate_sB));
            if (mConnection.IsActive(740))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LLBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(741))
                Reporter.Value(NZSStrings.LABEL_CAR_00000144, QuantityText(mConnection.LLBeamCnx_DW_BP_welds_Weld_Size));
            if (mConnection.IsActive(742))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LLBeamCnx_SP_PlateType.ToString());
            // The plate thickness label is the MAR constant used for this row in zones 14, 18 and
            // 26.
            if (mConnection.IsActive(743))
                Reporter.Value(NZSStrings.LABEL_MAR_00000024, QuantityText(mConnection.LLBeamCnx_SP_tp));
            if (mConnection.IsActive(744))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBeamCnx_SP_Material);
            if (mConnection.IsActive(745))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(746))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(747))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(748))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LLBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(749))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LLBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(750))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(751))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(752))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.LLBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(753))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.LLBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(754))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.LLBeamCnx_SP_a));
            if (mConnection.IsActive(755))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.LLBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(756))
                Reporter.Value(NZSStrings.LABEL_MAR_0000002A, QuantityText(mConnection.LLBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(757))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBeamCnx_SP_Eccentricity));
            if (mConnection.IsActive(758))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LLBeamCnx_CA_Angle);
            if (mConnection.IsActive(759))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LLBeamCnx_CA_Material);
            // LongSideOnSupport with the beam zones' own label, as in 398, 579 and 941.
            if (mConnection.IsActive(760))
                Reporter.Value(NZSStrings.LABEL_SER_00000061, mConnection.LLBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(761))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LLBeamCnx_CA_Eccentricity));
            if (mConnection.IsActive(762))
                Reporter.Value(NZSStrings.LABEL_SER_00000029, mConnection.LLBeamCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(763))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.LLBeamCnx_CA_Gage));
            if (mConnection.IsActive(764))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(765))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(766))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(767))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LLBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(768))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LLBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(769))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(770))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(771))
                Reporter.Value(NZSStrings.LABEL_SER_00000026, QuantityText(mConnection.LLBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(772))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.LLBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(773))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LLBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(774))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLBeamCnx_CA_SP_welds_Weld_Size));
            if (mConnection.IsActive(775))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.LLBeamCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(776))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LLBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(777))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(778))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(779))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LLBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(780))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LLBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(781))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(782))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(783))
                Reporter.Value(NZSStrings.LABEL_SER_0000002A, QuantityText(mConnection.LLBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(784))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.LLBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(785))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LLBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(786))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LLBeamCnx_CA_BP_welds_Weld_Size));
            // ID 787 ends the LLBrace block that began at 607.
            if (mConnection.IsActive(787))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.LLBeamCnx_CA_SP_L));
            // A single close, because zone 22 opened no titled sub-group.
            Reporter.TitleEnd();
            // Zone 23
            Reporter.TitleBegin(string.Empty);
            // LRBrace gusset, IDs 788 to 792, under one titled sub-group. Thickness comes first,
            // as in zones 11 and 15 and unlike zone 19.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(788))
                Reporter.Value(NZSStrings.LABEL_SER_00000046, QuantityText(mConnection.LRBrace_GussetPlate_t));
            if (mConnection.IsActive(789))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_GussetPlate_Material);
            if (mConnection.IsActive(790))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRGussetPlateType.ToString());
            if (mConnection.IsActive(791))
                Reporter.Value(NZSStrings.LABEL_SER_00000047, QuantityText(mConnection.LRBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(792))
                Reporter.Value(NZSStrings.LABEL_SER_00000048, QuantityText(mConnection.LRBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            // Closes zone 23 after its sub-group.
            Reporter.TitleEnd();
            // Zone 24
            Reporter.TitleBegin(string.Empty);
            // The LRBrace connection, IDs 793 to 868, mirrors zone 12's three sub-groups exactly,
            // with every ID 543 higher (three steps of 181).
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(793))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LRBrace_s));
            if (mConnection.IsActive(794))
                Reporter.Value(NZSStrings.LABEL_SER_00000049, QuantityText(mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(795))
                Reporter.Value(NZSStrings.LABEL_SER_0000004A, mConnection.LRBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(796))
                Reporter.Value(NZSStrings.LABEL_SER_0000004B, mConnection.LRBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(797))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.LRBrace_DC_Welded.ToString());
            if (mConnection.IsActive(798))
                Reporter.Value(NZSStrings.LABEL_SER_0000004C, mConnection.LRBrace_DC_EndConnectionType.ToString());
            if (mConnection.IsActive(799))
                Reporter.Value(NZSStrings.LABEL_SER_0000004D, mConnection.LRBrace_DC_EndTeeConnectorType.ToString());
            if (mConnection.IsActive(800))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(801))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.LRBrace_DC_EndTeeSection);
            if (mConnection.IsActive(802))
                Reporter.Value(NZSStrings.LABEL_SER_0000004E, QuantityText(mConnection.LRBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(803))
                Reporter.Value(NZSStrings.LABEL_SER_0000004F, QuantityText(mConnection.LRBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(804))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(805))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LRBrace_DC_EndPlateThickness));
            // LRPlateType (806) is 543 above URPlateType's 263.
            if (mConnection.IsActive(806))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRPlateType.ToString());
            if (mConnection.IsActive(807))
                Reporter.Value(NZSStrings.LABEL_JOA_00000003, mConnection.LRBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(808))
                Reporter.Value(NZSStrings.LABEL_JOA_00000004, QuantityText(mConnection.LRBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(809))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001E, QuantityText(mConnection.LRBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(810))
                Reporter.Value(NZSStrings.LABEL_JOA_00000006, mConnection.LRBrace_DC_CoverPlatesComponentType.ToString());
            if (mConnection.IsActive(811))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LRBrace_DC_EndWeld);
            if (mConnection.IsActive(812))
                Reporter.Value(NZSStrings.LABEL_SER_00000050, QuantityText(mConnection.LRBrace_DC_EndWeldSize));
            if (mConnection.IsActive(813))
                Reporter.Value(NZSStrings.LABEL_JOA_00000007, mConnection.LRBrace_DC_EndWeldType.ToString());
            if (mConnection.IsActive(814))
                Reporter.Value(NZSStrings.LABEL_SER_00000051, QuantityText(mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(815))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LRBrace_DC_EndPlateBraceWeldClearance));
            // LRWeldReturn, the only flag among the end weld rows.
            if (mConnection.IsActive(816))
                Reporter.Value(NZSStrings.LABEL_SER_00000053, mConnection.LRWeldReturn.ToYesNoString());
            if (mConnection.IsActive(817))
                Reporter.Value(NZSStrings.LABEL_SER_00000054, QuantityText(mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(818))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(819))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBrace_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(820))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBrace_DC_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(821))
                Reporter.Value(NZSStrings.LABEL_JOA_00000008, mConnection.LRGusset_DC_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(822))
                Reporter.Value(NZSStrings.LABEL_JOA_00000009, mConnection.LRGusset_DC_Bolts_bolt_VertSlot.ToString());
            // Column count before row count, as in zones 12, 16 and 20.
            if (mConnection.IsActive(823))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LRBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(824))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LRBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(825))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LRBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(826))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LRBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(827))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBrace_DC_Leh));
            if (mConnection.IsActive(828))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LRBrace_DC_Lev));
            if (mConnection.IsActive(829))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(830))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000A, QuantityText(mConnection.LRBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(831))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRBrace_DC_TieRod_PlateComponentType.ToString());
            if (mConnection.IsActive(832))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000B, QuantityText(mConnection.LRBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(833))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.LRBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(834))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(835))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000C, QuantityText(mConnection.LRBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(836))
                Reporter.Value(NZSStrings.LABEL_SER_00000052, QuantityText(mConnection.LRBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(837))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000D, QuantityText(mConnection.LRBrace_FlattenedEndClearance));
            if (mConnection.IsActive(838))
                Reporter.Value(NZSStrings.LABEL_SER_0000005A, QuantityText(mConnection.LRBrace_DC_Toe_L));
            if (mConnection.IsActive(839))
                Reporter.Value(NZSStrings.LABEL_SER_0000005B, QuantityText(mConnection.LRBrace_DC_Heel_L));
            if (mConnection.IsActive(840))
                Reporter.Value(NZSStrings.LABEL_SER_0000005C, mConnection.LRBrace_DC_Weld);
            if (mConnection.IsActive(841))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRBrace_DC_Weld_Size));
            if (mConnection.IsActive(842))
                Reporter.Value(NZSStrings.LABEL_SER_0000005D, QuantityText(mConnection.LRBrace_DC_s));
            // Closes the DC sub-group after 842, the counterpart of 299.
            Reporter.TitleEnd();
            // The claw rows 843 to 854 under the heading shared with zones 12 and 20.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000011);
            if (mConnection.IsActive(843))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LRBrace_Claw_Angle);
            if (mConnection.IsActive(844))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_Claw_Material);
            if (mConnection.IsActive(845))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000E, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(846))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(847))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(848))
                Reporter.Value(NZSStrings.LABEL_JOA_0000000F, QuantityText(mConnection.LRBrace_Claw_Gage));
            if (mConnection.IsActive(849))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LRBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(850))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBrace_Claw_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(851))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBrace_Claw_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(852))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBrace_Claw_Leh));
            if (mConnection.IsActive(853))
                Reporter.Value(NZSStrings.LABEL_JOA_00000010, QuantityText(mConnection.LRBrace_Claw_Lev));
            if (mConnection.IsActive(854))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // The splice rows 855 to 868 under the heading shared with zones 12 and 20.
            Reporter.TitleBegin(NZSStrings.LABEL_JOA_00000012);
            if (mConnection.IsActive(855))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBrace_Splice_Material);
            if (mConnection.IsActive(856))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRBrace_Splice_PlatesComponentType.ToString());
            if (mConnection.IsActive(857))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(858))
                Reporter.Value(NZSStrings.LABEL_SER_00000055, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(859))
                Reporter.Value(NZSStrings.LABEL_SER_00000056, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(860))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, QuantityText(mConnection.LRBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(861))
                Reporter.Value(NZSStrings.LABEL_SER_00000057, QuantityText(mConnection.LRBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(862))
                Reporter.Value(NZSStrings.LABEL_SER_00000058, QuantityText(mConnection.LRBrace_Splice_Leh));
            if (mConnection.IsActive(863))
                Reporter.Value(NZSStrings.LABEL_SER_00000059, QuantityText(mConnection.LRBrace_Splice_Lev));
            if (mConnection.IsActive(864))
                Reporter.Value(NZSStrings.LABEL_SER_0000002E, QuantityText(mConnection.LRBrace_Splice_t));
            if (mConnection.IsActive(865))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBrace_Splice_Bolts_bolt_HT.ToString());
            if (mConnection.IsActive(866))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBrace_Splice_Bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(867))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013A, mConnection.LRBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(868))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 24. The depth is back at zero before the LRColCnx zone.
            Reporter.TitleEnd();
            // Zone 25
            Reporter.TitleBegin(string.Empty);
            // LRColCnx, IDs 869 to 918, with the same six headings as zone 17.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(869))
                Reporter.Value(NZSStrings.LABEL_SER_0000005E, mConnection.LRColCnx_ClipType.ToString());
            if (mConnection.IsActive(870))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.LRBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000016D);
            if (mConnection.IsActive(871))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRColCnx_SP_PlateType.ToString());
            if (mConnection.IsActive(872))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, QuantityText(mConnection.LRColCnx_SP_tp));
            if (mConnection.IsActive(873))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRColCnx_SP_Material);
            if (mConnection.IsActive(874))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(875))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRColCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(876))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(877))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LRColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(878))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LRColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(879))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(880))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(881))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.LRColCnx_SP_BP_Lev));
            if (mConnection.IsActive(882))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.LRColCnx_SP_BP_Leh));
            if (mConnection.IsActive(883))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.LRColCnx_SP_a));
            if (mConnection.IsActive(884))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.LRColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(885))
                Reporter.Value(NZSStrings.LABEL_JOA_0000001F, QuantityText(mConnection.LRColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(886))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // The _DW_BP_ pair 887 and 888 in its own sub-group, matching 525 and 526.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(887))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LRColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(888))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(889))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LRColCnx_CA_Angle);
            if (mConnection.IsActive(890))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRColCnx_CA_Material);
            if (mConnection.IsActive(891))
                Reporter.Value(NZSStrings.LABEL_SER_0000001F, mConnection.LRColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(892))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_00000067);
            if (mConnection.IsActive(893))
                Reporter.Value(NZSStrings.LABEL_SER_00000021, mConnection.LRColCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(894))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.LRColCnx_CA_Gage));
            if (mConnection.IsActive(895))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(896))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRColCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(897))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(898))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LRColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(899))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LRColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(900))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(901))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(902))
                Reporter.Value(NZSStrings.LABEL_JOA_00000013, QuantityText(mConnection.LRColCnx_CA_SP_Leh));
            if (mConnection.IsActive(903))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.LRColCnx_CA_SP_Lev));
            if (mConnection.IsActive(904))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LRColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(905))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(906))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.LRColCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(907))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(908))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRColCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(909))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(910))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LRColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(911))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LRColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(912))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(913))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(914))
                Reporter.Value(NZSStrings.LABEL_JOA_00000020, QuantityText(mConnection.LRColCnx_CA_BP_Leh));
            if (mConnection.IsActive(915))
                Reporter.Value(NZSStrings.LABEL_JOA_00000014, QuantityText(mConnection.LRColCnx_CA_BP_Lev));
            if (mConnection.IsActive(916))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LRColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(917))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRColCnx_CA_BP_welds_Weld_Size));
            // ID 918 is the _CA_SP_L row of the last column-side zone.
            if (mConnection.IsActive(918))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.LRColCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 25 after its sixth sub-group.
            Reporter.TitleEnd();
            // Zone 26
            Reporter.TitleBegin(string.Empty);
            // LRBeamCnx, IDs 919 to 968, the last zone, laid out like zones 14 and 18.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
            if (mConnection.IsActive(919))
                Reporter.Value(NZSStrings.LABEL_SER_00000060, mConnection.LRBeamCnx_ClipType.ToString());
            if (mConnection.IsActive(920))
                Reporter.Value(NZSStrings.LABEL_CAR_00000118, QuantityText(mConnection.LRBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            // The _DW_BP_ weld pair 921 and 922 heads the zone's weld sub-group, as in zones 14
            // and 18.
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(921))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LRBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(922))
                Reporter.Value(NZSStrings.LABEL_CAR_00000144, QuantityText(mConnection.LRBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000016D);
            if (mConnection.IsActive(923))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.LRBeamCnx_SP_PlateType.ToString());
            if (mConnection.IsActive(924))
                Reporter.Value(NZSStrings.LABEL_MAR_00000024, QuantityText(mConnection.LRBeamCnx_SP_tp));
            if (mConnection.IsActive(925))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBeamCnx_SP_Material);
            if (mConnection.IsActive(926))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(927))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(928))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(929))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LRBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(930))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LRBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(931))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(932))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(933))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, QuantityText(mConnection.LRBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(934))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, QuantityText(mConnection.LRBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(935))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, QuantityText(mConnection.LRBeamCnx_SP_a));
            if (mConnection.IsActive(936))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.LRBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(937))
                Reporter.Value(NZSStrings.LABEL_MAR_0000002A, QuantityText(mConnection.LRBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(938))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006E);
            if (mConnection.IsActive(939))
                Reporter.Value(NZSStrings.LABEL_CAR_00000019, mConnection.LRBeamCnx_CA_Angle);
            if (mConnection.IsActive(940))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.LRBeamCnx_CA_Material);
            if (mConnection.IsActive(941))
                Reporter.Value(NZSStrings.LABEL_SER_00000061, mConnection.LRBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(942))
                Reporter.Value(NZSStrings.LABEL_SER_00000020, QuantityText(mConnection.LRBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
            if (mConnection.IsActive(943))
                Reporter.Value(NZSStrings.LABEL_SER_00000029, mConnection.LRBeamCnx_CA_WeldedToSupport.ToString());
            if (mConnection.IsActive(944))
                Reporter.Value(NZSStrings.LABEL_SER_00000022, QuantityText(mConnection.LRBeamCnx_CA_Gage));
            if (mConnection.IsActive(945))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(946))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(947))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(948))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LRBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(949))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LRBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(950))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(951))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(952))
                Reporter.Value(NZSStrings.LABEL_SER_00000026, QuantityText(mConnection.LRBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(953))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.LRBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(954))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LRBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(955))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(NZSStrings.LABEL_SER_0000006F);
            if (mConnection.IsActive(956))
                Reporter.Value(NZSStrings.LABEL_SER_0000005F, mConnection.LRBeamCnx_CA_WeldedToBeam.ToString());
            if (mConnection.IsActive(957))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.LRBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(958))
                Reporter.Value(NZSStrings.LABEL_SER_00000023, mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT.ToString());
            if (mConnection.IsActive(959))
                Reporter.Value(NZSStrings.LABEL_SER_00000024, mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot.ToString());
            if (mConnection.IsActive(960))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.LRBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(961))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FF, mConnection.LRBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(962))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(963))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(964))
                Reporter.Value(NZSStrings.LABEL_SER_0000002A, QuantityText(mConnection.LRBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(965))
                Reporter.Value(NZSStrings.LABEL_SER_00000027, QuantityText(mConnection.LRBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(966))
                Reporter.Value(NZSStrings.LABEL_CAR_0000010D, mConnection.LRBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(967))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, QuantityText(mConnection.LRBeamCnx_CA_BP_welds_Weld_Size));
            // ID 968 is the highest ID Run passes to IsActive, so this is the last Value call Run
            // can make.
            if (mConnection.IsActive(968))
                Reporter.Value(NZSStrings.LABEL_SER_0000002C, QuantityText(mConnection.LRBeamCnx_CA_SP_L));
            // The final two closes return the depth to zero. Run then returns without any further
            // calls to the reporter.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }

        /// <summary>
        /// Group headings the view model names by resource key alone (no NZSStrings property holds them).
        /// </summary>
        private static string Heading(string Key)
        {
            // ResourceManager.GetString returns null when neither the given culture nor its
            // fallbacks hold the key, and ?? then yields the key itself. For example, an absent
            // resource for "LABEL_SER_00000065" makes the heading read exactly that. If
            // NZSStrings.Culture is null, ResourceManager uses the current UI culture.
            return NZSStrings.ResourceManager.GetString(Key, NZSStrings.Culture) ?? Key;
        }

        /// <summary>
        /// A length the connection was never given (null) is shown empty.
        /// </summary>
        private static string QuantityText(Quantity Value)
        {
            // Null yields string.Empty before any member is touched, so an unset quantity gives an
            // empty row value instead of an exception. Otherwise the value goes through
            // ToUnitSystem and the result is formatted by ToSmartString. The row is written either
            // way, because only the IsActive gate suppresses a row.
            return Value == null ? string.Empty : Value.ToUnitSystem().ToSmartString();
        }
    }
}
