/*
 * Turns the design inputs of one gusset plate connection into a structured report by pushing
 * labelled text rows into an IDataReporterCallback. The constructor only stores the connection and
 * the joint. Run then walks a fixed sequence of zones, each opened with TitleBegin and closed with
 * TitleEnd, and inside them writes one Value row per input whose variable ID passes
 * mConnection.IsActive. Each value becomes text by its kind: flags through ToYesNoString, option
 * values through LanguageReport.Description, counts through ToString, plain numbers through
 * ToSmartString and quantities through QuantityText, while names are passed through unchanged. Run
 * changes nothing on the object, so calling it again re-reads the connection's current values.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// The connection whose property values and IsActive answers decide every row Run writes.
        /// The readonly modifier means it is set once, in the constructor, and cannot be swapped
        /// for another connection afterwards.
        /// </summary>
        private readonly GPlateCBB mConnection;
        /// <summary>
        /// The joint handed in alongside the connection. Like mConnection, it is readonly and fixed
        /// for the lifetime of this report object.
        /// </summary>
        private readonly GussetBeamBracesJointDXF mJoint;

        /// <summary>
        /// Stores both references as given, with no null checks. A null Connection is not rejected
        /// here; it would fail only when Run makes its first IsActive call.
        /// </summary>
        public GPlateCBB_Report(GPlateCBB Connection, GussetBeamBracesJointDXF Joint)
        {
            // No copy is taken, so Run reports whatever the connection holds when Run is called,
            // not when this object was built.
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
            // Zone 0 has no titled group, so its four rows sit directly under the untitled zone
            // level. Variable IDs start at 10 here and rise by one with each row through the rest
            // of Run, ending at 938. A new row therefore needs the ID the connection uses for that
            // variable, not simply the next free number.
            if (mConnection.IsActive(10))
                Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
            // Boolean inputs go through ToYesNoString. Each of the three flags here has its own
            // gate (11, 12, 13), so any subset of them can appear, and the zone is still opened
            // and closed when none do.
            if (mConnection.IsActive(11))
                Reporter.Value(ISStrings.LABEL_SER_0000017C, mConnection.Continuous.ToYesNoString());
            // The right and left full end plate flags are listed right before left. The beam zones
            // further down keep the same right-then-left order.
            if (mConnection.IsActive(12))
                Reporter.Value(ISStrings.LABEL_SER_0000017D, mConnection.HasFullEndPlateAtRightSide.ToYesNoString());
            // Last row of zone 0. It is gated by ID 13, one above the right-side flag.
            if (mConnection.IsActive(13))
                Reporter.Value(ISStrings.LABEL_SER_0000017E, mConnection.HasFullEndPlateAtLeftSide.ToYesNoString());
            // Closes zone 0. The TitleBegin and TitleEnd calls in a zone must balance, or every
            // later group ends up nested one level too deep under the wrong heading.
            Reporter.TitleEnd();
            // Zone 1
            Reporter.TitleBegin(string.Empty);
            // Zone 1 nests one titled group inside the untitled zone level. It therefore closes
            // with two TitleEnd calls, and all eight flags below belong to this one group.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001ED);
            // The six presence flags follow a fixed order: right beam (14), left beam (15), then
            // the braces UR (16), UL (17), LL (18) and LR (19). The per-member zones further down
            // report the same members in that same order.
            if (mConnection.IsActive(14))
                Reporter.Value(ISStrings.LABEL_SER_0000000D, mConnection.HasRightBeam.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(ISStrings.LABEL_SER_0000000E, mConnection.HasLeftBeam.ToYesNoString());
            if (mConnection.IsActive(16))
                Reporter.Value(ISStrings.LABEL_SER_0000017F, mConnection.HasURBrace.ToYesNoString());
            if (mConnection.IsActive(17))
                Reporter.Value(ISStrings.LABEL_SER_00000180, mConnection.HasULBrace.ToYesNoString());
            // The two lower brace flags are listed LL (18) before LR (19). That matches zones 7
            // and 8, which follow the upper braces.
            if (mConnection.IsActive(18))
                Reporter.Value(ISStrings.LABEL_SER_00000181, mConnection.HasLLBrace.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(ISStrings.LABEL_SER_00000182, mConnection.HasLRBrace.ToYesNoString());
            // After the presence flags come two layout flags, beam alignment (20) and gusset cleat
            // assembly (21), gated like the others.
            if (mConnection.IsActive(20))
                Reporter.Value(ISStrings.LABEL_SER_00000183, mConnection.AlignBeams.ToYesNoString());
            // Last row of zone 1, ID 21. Zone 2 carries on from 22.
            if (mConnection.IsActive(21))
                Reporter.Value(ISStrings.LABEL_SER_00000184, mConnection.GussetCleatAssembly.ToYesNoString());
            // Closes the titled group opened for the flags.
            Reporter.TitleEnd();
            // Closes zone 1 itself. Removing either of these two calls would pull zone 2 inside
            // zone 1.
            Reporter.TitleEnd();
            // Zone 2
            Reporter.TitleBegin(string.Empty);
            // Zone 2 uses heading LABEL_SER_000000CC, which zones 3, 4, 11 to 25 also use for
            // their first group. Readers tell those blocks apart by position and by the row labels
            // under the heading.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Section and material names are passed without formatting. Only option values, flags,
            // counts and quantities are converted to text in Run.
            if (mConnection.IsActive(22))
                Reporter.Value(ISStrings.LABEL_SER_00000185, mConnection.Column_Section);
            // The column material uses its own label, 186, not the shared label 22 that the beam,
            // brace and plate material rows use.
            if (mConnection.IsActive(23))
                Reporter.Value(ISStrings.LABEL_SER_00000186, mConnection.Column_Material);
            // ColumnOrientation is an option value. LanguageReport.Description turns it into its
            // description text; ToString is not used here.
            if (mConnection.IsActive(24))
                Reporter.Value(ISStrings.LABEL_SER_00000187, LanguageReport.Description(mConnection.ColumnOrientation));
            // IsColumnEnd is a flag, so it is written as a yes/no string with label DF.
            if (mConnection.IsActive(25))
                Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.IsColumnEnd.ToYesNoString());
            // The supporting member flange position is another option value. It goes through
            // LanguageReport.Description, like the orientation at ID 24.
            if (mConnection.IsActive(26))
                Reporter.Value(ISStrings.LABEL_SER_00000188, LanguageReport.Description(mConnection.SupportingMemberFlangePosition));
            // Closes the titled column group.
            Reporter.TitleEnd();
            // Closes zone 2. Zone 3 opens with the same two-level shape.
            Reporter.TitleEnd();
            // Zone 3
            Reporter.TitleBegin(string.Empty);
            // Zone 3 (IDs 27 to 29) and zone 4 (IDs 30 to 32) report the right and left beam under
            // the same heading and the same three labels, 21, 22 and B6. Only their position
            // separates the two blocks.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Right beam section. Its label, 21, is the generic section label that the brace zones
            // and the end tee section rows also use.
            if (mConnection.IsActive(27))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.RightBeam_Section);
            // Right beam material, with the shared material label 22.
            if (mConnection.IsActive(28))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.RightBeam_Material);
            // The right beam flange position goes through LanguageReport.Description. The left
            // beam's counterpart is ID 32.
            if (mConnection.IsActive(29))
                Reporter.Value(ISStrings.LABEL_SER_000000B6, LanguageReport.Description(mConnection.RightBeamFlangePosition));
            Reporter.TitleEnd();
            // Closes zone 3 after its inner group.
            Reporter.TitleEnd();
            // Zone 4
            Reporter.TitleBegin(string.Empty);
            // Zone 4 mirrors zone 3 exactly: each ID is the right-beam ID plus 3, so section 27
            // becomes 30, material 28 becomes 31, and flange position 29 becomes 32.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Left beam section, label 21, gated by ID 30.
            if (mConnection.IsActive(30))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LeftBeam_Section);
            if (mConnection.IsActive(31))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LeftBeam_Material);
            // Left beam flange position, ID 32. It is the last beam-only row before the brace
            // zones.
            if (mConnection.IsActive(32))
                Reporter.Value(ISStrings.LABEL_SER_000000B6, LanguageReport.Description(mConnection.LeftBeamFlangePosition));
            Reporter.TitleEnd();
            // Closes zone 4 with the usual pair of TitleEnd calls.
            Reporter.TitleEnd();
            // Zone 5
            Reporter.TitleBegin(string.Empty);
            // Zones 5 to 8 have no inner titled group. Their rows sit directly under the untitled
            // zone level, and one TitleEnd closes each zone. They cover the braces in the order
            // UR, UL, LL, LR with 13 rows each, so a row's ID is the UR ID plus 13, 26 or 39. The
            // slope angle, for example, is gated by 35, 48, 61 and 74.
            if (mConnection.IsActive(33))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.URBrace_Section);
            if (mConnection.IsActive(34))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_Material);
            // The slope angle is formatted directly with ToSmartString. It does not go through
            // QuantityText, so no null check or ToUnitSystem step applies to it.
            if (mConnection.IsActive(35))
                Reporter.Value(ISStrings.LABEL_SER_00000189, mConnection.URBrace_SlopeAngle.ToSmartString());
            // Brace rotation is an option value, described through LanguageReport.Description with
            // label 18A.
            if (mConnection.IsActive(36))
                Reporter.Value(ISStrings.LABEL_SER_0000018A, LanguageReport.Description(mConnection.URBrace_Rotation));
            // OSL, LSOG and Invert are three separate flags with IDs 37, 38 and 39. Each is gated
            // on its own.
            if (mConnection.IsActive(37))
                Reporter.Value(ISStrings.LABEL_SER_0000018B, mConnection.URBrace_OSL.ToYesNoString());
            // Second of the three brace flags, with label 18C.
            if (mConnection.IsActive(38))
                Reporter.Value(ISStrings.LABEL_SER_0000018C, mConnection.URBrace_LSOG.ToYesNoString());
            // Third brace flag, with label 18D. The length inputs follow.
            if (mConnection.IsActive(39))
                Reporter.Value(ISStrings.LABEL_SER_0000018D, mConnection.URBrace_Invert.ToYesNoString());
            // From here to ID 45 the brace offsets and gusset lengths go through QuantityText. An
            // unset value still produces its row, with the label shown and the value cell empty,
            // whenever IsActive allows it.
            if (mConnection.IsActive(40))
                Reporter.Value(ISStrings.LABEL_SER_0000018E, QuantityText(mConnection.URBrace_dV));
            // The work point x and y offsets (IDs 41 and 42) have labels 18F and 190. The same
            // pair repeats at 54/55, 67/68 and 80/81.
            if (mConnection.IsActive(41))
                Reporter.Value(ISStrings.LABEL_SER_0000018F, QuantityText(mConnection.URBrace_WP_x));
            if (mConnection.IsActive(42))
                Reporter.Value(ISStrings.LABEL_SER_00000190, QuantityText(mConnection.URBrace_WP_y));
            // Three gusset length rows, Le, LeS and LeI, with labels 191 to 193 and IDs 43 to 45.
            // Each is gated separately, so one may show without the others.
            if (mConnection.IsActive(43))
                Reporter.Value(ISStrings.LABEL_SER_00000191, QuantityText(mConnection.URBrace_GussetPlate_Le));
            if (mConnection.IsActive(44))
                Reporter.Value(ISStrings.LABEL_SER_00000192, QuantityText(mConnection.URBrace_GussetPlate_LeS));
            if (mConnection.IsActive(45))
                Reporter.Value(ISStrings.LABEL_SER_00000193, QuantityText(mConnection.URBrace_GussetPlate_LeI));
            // Closes zone 5 with a single TitleEnd, because no inner group was opened.
            Reporter.TitleEnd();
            // Zone 6
            Reporter.TitleBegin(string.Empty);
            // UL brace. It uses the same 13 labels as zone 5 in the same order, with IDs 46 to 58,
            // each exactly 13 above its UR counterpart (section 33 becomes 46, LeI 45 becomes 58).
            if (mConnection.IsActive(46))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.ULBrace_Section);
            if (mConnection.IsActive(47))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_Material);
            // The UL slope angle is gated by 48 (35 + 13) and is also formatted without
            // QuantityText.
            if (mConnection.IsActive(48))
                Reporter.Value(ISStrings.LABEL_SER_00000189, mConnection.ULBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(ISStrings.LABEL_SER_0000018A, LanguageReport.Description(mConnection.ULBrace_Rotation));
            if (mConnection.IsActive(50))
                Reporter.Value(ISStrings.LABEL_SER_0000018B, mConnection.ULBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(51))
                Reporter.Value(ISStrings.LABEL_SER_0000018C, mConnection.ULBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(52))
                Reporter.Value(ISStrings.LABEL_SER_0000018D, mConnection.ULBrace_Invert.ToYesNoString());
            // The UL dV offset, ID 53, is the UR dV at 40 plus 13.
            if (mConnection.IsActive(53))
                Reporter.Value(ISStrings.LABEL_SER_0000018E, QuantityText(mConnection.ULBrace_dV));
            if (mConnection.IsActive(54))
                Reporter.Value(ISStrings.LABEL_SER_0000018F, QuantityText(mConnection.ULBrace_WP_x));
            if (mConnection.IsActive(55))
                Reporter.Value(ISStrings.LABEL_SER_00000190, QuantityText(mConnection.ULBrace_WP_y));
            if (mConnection.IsActive(56))
                Reporter.Value(ISStrings.LABEL_SER_00000191, QuantityText(mConnection.ULBrace_GussetPlate_Le));
            if (mConnection.IsActive(57))
                Reporter.Value(ISStrings.LABEL_SER_00000192, QuantityText(mConnection.ULBrace_GussetPlate_LeS));
            if (mConnection.IsActive(58))
                Reporter.Value(ISStrings.LABEL_SER_00000193, QuantityText(mConnection.ULBrace_GussetPlate_LeI));
            // Closes zone 6. Zone 7 opens next with the same flat, untitled shape.
            Reporter.TitleEnd();
            // Zone 7
            Reporter.TitleBegin(string.Empty);
            // LL brace. IDs 59 to 71 are the UR IDs plus 26, for example rotation 36 becomes 62.
            if (mConnection.IsActive(59))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LLBrace_Section);
            if (mConnection.IsActive(60))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_Material);
            // LL slope angle, ID 61. It is a plain ToSmartString number, like the other three
            // brace slope angles.
            if (mConnection.IsActive(61))
                Reporter.Value(ISStrings.LABEL_SER_00000189, mConnection.LLBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(ISStrings.LABEL_SER_0000018A, LanguageReport.Description(mConnection.LLBrace_Rotation));
            if (mConnection.IsActive(63))
                Reporter.Value(ISStrings.LABEL_SER_0000018B, mConnection.LLBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(64))
                Reporter.Value(ISStrings.LABEL_SER_0000018C, mConnection.LLBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(65))
                Reporter.Value(ISStrings.LABEL_SER_0000018D, mConnection.LLBrace_Invert.ToYesNoString());
            // The LL brace offsets and gusset lengths run from ID 66 to 71, each through
            // QuantityText.
            if (mConnection.IsActive(66))
                Reporter.Value(ISStrings.LABEL_SER_0000018E, QuantityText(mConnection.LLBrace_dV));
            if (mConnection.IsActive(67))
                Reporter.Value(ISStrings.LABEL_SER_0000018F, QuantityText(mConnection.LLBrace_WP_x));
            if (mConnection.IsActive(68))
                Reporter.Value(ISStrings.LABEL_SER_00000190, QuantityText(mConnection.LLBrace_WP_y));
            if (mConnection.IsActive(69))
                Reporter.Value(ISStrings.LABEL_SER_00000191, QuantityText(mConnection.LLBrace_GussetPlate_Le));
            if (mConnection.IsActive(70))
                Reporter.Value(ISStrings.LABEL_SER_00000192, QuantityText(mConnection.LLBrace_GussetPlate_LeS));
            if (mConnection.IsActive(71))
                Reporter.Value(ISStrings.LABEL_SER_00000193, QuantityText(mConnection.LLBrace_GussetPlate_LeI));
            // Closes zone 7 with a single TitleEnd.
            Reporter.TitleEnd();
            // Zone 8
            Reporter.TitleBegin(string.Empty);
            // LR brace. IDs 72 to 84 are the UR IDs plus 39. This is the last of the four flat
            // brace zones.
            if (mConnection.IsActive(72))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LRBrace_Section);
            if (mConnection.IsActive(73))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_Material);
            // LR slope angle, ID 74, which completes the 35/48/61/74 series.
            if (mConnection.IsActive(74))
                Reporter.Value(ISStrings.LABEL_SER_00000189, mConnection.LRBrace_SlopeAngle.ToSmartString());
            if (mConnection.IsActive(75))
                Reporter.Value(ISStrings.LABEL_SER_0000018A, LanguageReport.Description(mConnection.LRBrace_Rotation));
            if (mConnection.IsActive(76))
                Reporter.Value(ISStrings.LABEL_SER_0000018B, mConnection.LRBrace_OSL.ToYesNoString());
            if (mConnection.IsActive(77))
                Reporter.Value(ISStrings.LABEL_SER_0000018C, mConnection.LRBrace_LSOG.ToYesNoString());
            if (mConnection.IsActive(78))
                Reporter.Value(ISStrings.LABEL_SER_0000018D, mConnection.LRBrace_Invert.ToYesNoString());
            // LR dV, ID 79 (40 + 39).
            if (mConnection.IsActive(79))
                Reporter.Value(ISStrings.LABEL_SER_0000018E, QuantityText(mConnection.LRBrace_dV));
            if (mConnection.IsActive(80))
                Reporter.Value(ISStrings.LABEL_SER_0000018F, QuantityText(mConnection.LRBrace_WP_x));
            if (mConnection.IsActive(81))
                Reporter.Value(ISStrings.LABEL_SER_00000190, QuantityText(mConnection.LRBrace_WP_y));
            if (mConnection.IsActive(82))
                Reporter.Value(ISStrings.LABEL_SER_00000191, QuantityText(mConnection.LRBrace_GussetPlate_Le));
            if (mConnection.IsActive(83))
                Reporter.Value(ISStrings.LABEL_SER_00000192, QuantityText(mConnection.LRBrace_GussetPlate_LeS));
            // LR gusset LeI, ID 84. It is the last brace geometry row; zone 9 starts at 85.
            if (mConnection.IsActive(84))
                Reporter.Value(ISStrings.LABEL_SER_00000193, QuantityText(mConnection.LRBrace_GussetPlate_LeI));
            // Closes zone 8. The zones after this point all use at least one titled group.
            Reporter.TitleEnd();
            // Zone 9
            Reporter.TitleBegin(string.Empty);
            // Zone 9 is the right beam's connection to the column. It has ten titled groups inside
            // one untitled zone, with IDs 85 to 163. Zone 10 repeats it for the left beam with
            // every ID raised by 79 (85 becomes 164, 163 becomes 242) and the same headings and
            // labels, so a layout change on one side usually needs the mirrored change on the
            // other.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001EF);
            // The first group holds two rows: the connection kind (an option value through
            // LanguageReport.Description) and the beam setback s (a quantity).
            if (mConnection.IsActive(85))
                Reporter.Value(ISStrings.LABEL_SER_00000194, LanguageReport.Description(mConnection.RColCnx_ClipType));
            // RBeam_s is a Quantity, so it goes through QuantityText. Label 195 is also used for
            // the gusset sC and sB rows of the brace zones.
            if (mConnection.IsActive(86))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.RBeam_s));
            // Closes the first group. The plate group opens at once, still inside zone 9.
            Reporter.TitleEnd();
            // Plate group with heading 16D. It holds 15 rows, IDs 87 to 101: thickness, material,
            // bolt, two hole options, two counts, two spacings, two edge distances, a, weld name,
            // weld size and eccentricity.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            // Plate thickness uses label 82. Zone 9 also uses that label for the end plate
            // thickness at ID 134.
            if (mConnection.IsActive(87))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.RColCnx_SP_tp));
            if (mConnection.IsActive(88))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.RColCnx_SP_Material);
            // The bolt name is passed as is. Its hole options, HT and VertSlot, are separate
            // option rows (90, 91), so the bolt can appear without them.
            if (mConnection.IsActive(89))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.RColCnx_SP_BP_bolts_bolt);
            // The HT and VertSlot options share labels 196 and 197 with most bolt groups in the
            // later zones. The group heading is what sets them apart.
            if (mConnection.IsActive(90))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.RColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(91))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot));
            // Row and column counts are plain integers written with ToString, so a count of 3
            // appears as 3. Neither QuantityText nor ToSmartString is involved.
            if (mConnection.IsActive(92))
                Reporter.Value(ISStrings.LABEL_SER_00000198, mConnection.RColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(93))
                Reporter.Value(ISStrings.LABEL_SER_00000199, mConnection.RColCnx_SP_BP_bolts_ncol.ToString());
            // The horizontal and vertical bolt spacings (94, 95) are quantities with labels 19A
            // and 19B.
            if (mConnection.IsActive(94))
                Reporter.Value(ISStrings.LABEL_SER_0000019A, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(95))
                Reporter.Value(ISStrings.LABEL_SER_0000019B, QuantityText(mConnection.RColCnx_SP_BP_bolts_spaV));
            // The plate group's vertical and horizontal edge distances are listed vertical first,
            // ID 96 before 97.
            if (mConnection.IsActive(96))
                Reporter.Value(ISStrings.LABEL_SER_0000019C, QuantityText(mConnection.RColCnx_SP_BP_Lev));
            if (mConnection.IsActive(97))
                Reporter.Value(ISStrings.LABEL_SER_0000019D, QuantityText(mConnection.RColCnx_SP_BP_Leh));
            // Plate dimension a, label 19E, as a quantity.
            if (mConnection.IsActive(98))
                Reporter.Value(ISStrings.LABEL_SER_0000019E, QuantityText(mConnection.RColCnx_SP_a));
            // The weld name (99) and the weld size (100) are separate rows with separate gates, so
            // either can appear alone.
            if (mConnection.IsActive(99))
                Reporter.Value(ISStrings.LABEL_SER_0000019F, mConnection.RColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(100))
                Reporter.Value(ISStrings.LABEL_SER_000001A0, QuantityText(mConnection.RColCnx_SP_SP_welds_Weld_Size));
            // Label 1A1 names the eccentricity rows of the plate, clip angle, claw and splice
            // groups throughout Run. The heading above tells them apart.
            if (mConnection.IsActive(101))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.RColCnx_SP_Eccentricity));
            // Closes the plate group. The clip angle group follows.
            Reporter.TitleEnd();
            // Clip angle group, heading 1F0, with four rows (IDs 102 to 105): angle, material,
            // long side on support, eccentricity.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            // The angle section name, label 131, is passed without formatting, like section and
            // material names.
            if (mConnection.IsActive(102))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.RColCnx_CA_Angle);
            if (mConnection.IsActive(103))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.RColCnx_CA_Material);
            // A flag, written through ToYesNoString with label 1A2.
            if (mConnection.IsActive(104))
                Reporter.Value(ISStrings.LABEL_SER_000001A2, mConnection.RColCnx_CA_LongSideOnSupport.ToYesNoString());
            // The angle eccentricity reuses label 1A1 from the plate eccentricity at ID 101.
            if (mConnection.IsActive(105))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.RColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // Group 1F1 holds 13 rows (IDs 106 to 118): welded-to-support option, gage, bolt, hole
            // options, counts, spacings, edge distances and weld.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F1);
            // WeldedToSupport is an option value with label 1A3, described through
            // LanguageReport.Description.
            if (mConnection.IsActive(106))
                Reporter.Value(ISStrings.LABEL_SER_000001A3, LanguageReport.Description(mConnection.RColCnx_CA_WeldedToSupport));
            // Gage, label 1A4, as a quantity.
            if (mConnection.IsActive(107))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.RColCnx_CA_Gage));
            if (mConnection.IsActive(108))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.RColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(109))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.RColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(110))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot));
            // The angle groups use count labels 1A5 and 1A6, not the plate group's 198 and 199.
            // Keep them apart when copying rows between groups.
            if (mConnection.IsActive(111))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.RColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(112))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.RColCnx_CA_SP_bolts_ncol.ToString());
            // The angle spacing labels 1A7 and 1A8 are shared by the support-side and beam-side
            // groups.
            if (mConnection.IsActive(113))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(114))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.RColCnx_CA_SP_bolts_spaV));
            // Here the horizontal edge distance (115) comes before the vertical one (116), the
            // reverse of the plate group's order at 96 and 97.
            if (mConnection.IsActive(115))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.RColCnx_CA_SP_Leh));
            if (mConnection.IsActive(116))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.RColCnx_CA_SP_Lev));
            // The weld name reuses the plate weld label 19F. The weld size below uses the generic
            // weld size label 39, not 1A0.
            if (mConnection.IsActive(117))
                Reporter.Value(ISStrings.LABEL_SER_0000019F, mConnection.RColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(118))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.RColCnx_CA_SP_welds_Weld_Size));
            // Closes group 1F1.
            Reporter.TitleEnd();
            // Group A8 holds 17 rows, IDs 119 to 135: 13 beam-side angle rows up to CA_SP_L at
            // 131, then four end plate rows with no heading of their own.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            // WeldedToBeam is an option value with label 1AB.
            if (mConnection.IsActive(119))
                Reporter.Value(ISStrings.LABEL_SER_000001AB, LanguageReport.Description(mConnection.RColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(120))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.RColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(121))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.RColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(122))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(123))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.RColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(124))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.RColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(125))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.RColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(126))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.RColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(127))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.RColCnx_CA_BP_Leh));
            if (mConnection.IsActive(128))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.RColCnx_CA_BP_Lev));
            // The beam-side weld name has its own label, 1AD, unlike the support-side weld at ID
            // 117.
            if (mConnection.IsActive(129))
                Reporter.Value(ISStrings.LABEL_SER_000001AD, mConnection.RColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(130))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.RColCnx_CA_BP_welds_Weld_Size));
            // The angle length, ID 131, is the last clip angle row of this group.
            if (mConnection.IsActive(131))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.RColCnx_CA_SP_L));
            // From ID 132 the same group carries the end plate inputs: plate type (option value),
            // material, thickness and flush extension distance. Each has its own gate.
            if (mConnection.IsActive(132))
                Reporter.Value(ISStrings.LABEL_SER_00000081, LanguageReport.Description(mConnection.RightColumnBEPlateType));
            if (mConnection.IsActive(133))
                Reporter.Value(ISStrings.LABEL_SER_00000083, mConnection.RightColumnEndplateMaterial);
            // The end plate thickness uses label 82, the same label as the plate thickness at ID
            // 87.
            if (mConnection.IsActive(134))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.RightColumnTp));
            // Flush extension distance, label F7, as a quantity. It closes the end plate rows at
            // ID 135.
            if (mConnection.IsActive(135))
                Reporter.Value(ISStrings.LABEL_SER_000000F7, QuantityText(mConnection.RightColumnFlushExtensionDistance));
            // Closes group A8.
            Reporter.TitleEnd();
            // Group 1F2 holds eight weld rows (IDs 136 to 143): type, name and size for the top
            // flange, the same for the bottom flange, then the web shear weld name and size.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F2);
            // Each flange weld has three independent rows: the type as an option value, the name
            // as text and the size as a quantity. Any one of them can be inactive while the others
            // show.
            if (mConnection.IsActive(136))
                Reporter.Value(ISStrings.LABEL_SER_000001AF, LanguageReport.Description(mConnection.RightColumnBeamTopFlangeWeldType));
            // Top flange weld name, label 1B0, passed as is.
            if (mConnection.IsActive(137))
                Reporter.Value(ISStrings.LABEL_SER_000001B0, mConnection.RightColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(138))
                Reporter.Value(ISStrings.LABEL_SER_000001B1, QuantityText(mConnection.RightColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(139))
                Reporter.Value(ISStrings.LABEL_SER_000001B2, LanguageReport.Description(mConnection.RightColumnBeamBottomFlangeWeldType));
            if (mConnection.IsActive(140))
                Reporter.Value(ISStrings.LABEL_SER_000001B3, mConnection.RightColumnBeamBottomFlangeWeld);
            if (mConnection.IsActive(141))
                Reporter.Value(ISStrings.LABEL_SER_000001B4, QuantityText(mConnection.RightColumnBeamBottomFlangeWeldSize));
            // The web shear weld has only a name (142) and a size (143), with no type row.
            if (mConnection.IsActive(142))
                Reporter.Value(ISStrings.LABEL_SER_0000008C, mConnection.RightColumnWebShearWeld);
            if (mConnection.IsActive(143))
                Reporter.Value(ISStrings.LABEL_SER_0000008D, QuantityText(mConnection.RightColumnWebShearWeldSize));
            // Closes the weld group before the bolt group opens.
            Reporter.TitleEnd();
            // Bolt group A9 holds eight rows (IDs 144 to 151): one bolt name, then two HT/VertSlot
            // pairs, first for the column plate bolts and then for the end plate bolts, then
            // spacing and two edge distances.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
            // A single bolt name row serves both hole-option pairs that follow.
            if (mConnection.IsActive(144))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.RightColumnBolt);
            // Column plate bolt hole options use labels BB and BC. The end plate pair uses 94 and
            // 95.
            if (mConnection.IsActive(145))
                Reporter.Value(ISStrings.LABEL_SER_000000BB, LanguageReport.Description(mConnection.RightColumnColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(146))
                Reporter.Value(ISStrings.LABEL_SER_000000BC, LanguageReport.Description(mConnection.RightColumnColumnPlateBoltsBoltVertSlot));
            // End plate bolt hole options, IDs 147 and 148.
            if (mConnection.IsActive(147))
                Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.RightColumnEndPlateBoltsBoltHT));
            if (mConnection.IsActive(148))
                Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.RightColumnEndPlateBoltsBoltVertSlot));
            // Horizontal spacing, then vertical and horizontal edge distances (IDs 149 to 151),
            // all quantities.
            if (mConnection.IsActive(149))
                Reporter.Value(ISStrings.LABEL_SER_00000096, QuantityText(mConnection.RightColumnSpaH));
            if (mConnection.IsActive(150))
                Reporter.Value(ISStrings.LABEL_SER_00000097, QuantityText(mConnection.RightColumnLev));
            if (mConnection.IsActive(151))
                Reporter.Value(ISStrings.LABEL_SER_00000098, QuantityText(mConnection.RightColumnLeh));
            // Closes the bolt group. Four three-row bolt row groups follow.
            Reporter.TitleEnd();
            // Groups F3, F4, AC and F5 describe the outer top (152 to 154), inner top (155 to
            // 157), inner bottom (158 to 160) and outer bottom (161 to 163) bolt rows, each with a
            // count and two distances.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F3);
            // The bolt row count is an integer written with ToString.
            if (mConnection.IsActive(152))
                Reporter.Value(ISStrings.LABEL_SER_000001B5, mConnection.RightColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(153))
                Reporter.Value(ISStrings.LABEL_SER_000001B6, QuantityText(mConnection.RightColumnOuterTopBoltSpaV));
            // In the outer top group the flange distance (154) follows the spacing (153).
            if (mConnection.IsActive(154))
                Reporter.Value(ISStrings.LABEL_SER_000000BD, QuantityText(mConnection.RightColumnOuterTopBoltBeamFlangeDistance));
            // Closes the outer top group.
            Reporter.TitleEnd();
            // Inner top group, heading F4.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F4);
            // In the inner groups the flange distance comes before the spacing (156 before 157),
            // the reverse of the outer groups.
            if (mConnection.IsActive(155))
                Reporter.Value(ISStrings.LABEL_SER_0000009A, mConnection.RightColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(156))
                Reporter.Value(ISStrings.LABEL_SER_0000009B, QuantityText(mConnection.RightColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(157))
                Reporter.Value(ISStrings.LABEL_SER_0000009C, QuantityText(mConnection.RightColumnInnerTopBoltSpaV));
            Reporter.TitleEnd();
            // Inner bottom group, heading AC, IDs 158 to 160.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AC);
            if (mConnection.IsActive(158))
                Reporter.Value(ISStrings.LABEL_SER_0000009D, mConnection.RightColumnInnerBottomBoltRow.ToString());
            // Inner bottom flange distance, label 9E.
            if (mConnection.IsActive(159))
                Reporter.Value(ISStrings.LABEL_SER_0000009E, QuantityText(mConnection.RightColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(160))
                Reporter.Value(ISStrings.LABEL_SER_0000009F, QuantityText(mConnection.RightColumnInnerBottomBoltSpaV));
            Reporter.TitleEnd();
            // Outer bottom group, heading F5. It is the last group of zone 9.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F5);
            // Outer bottom row count, ID 161. Spacing and flange distance follow, in the
            // outer-group order.
            if (mConnection.IsActive(161))
                Reporter.Value(ISStrings.LABEL_SER_000001B7, mConnection.RightColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(162))
                Reporter.Value(ISStrings.LABEL_SER_000001B8, QuantityText(mConnection.RightColumnOuterBottomBoltSpaV));
            if (mConnection.IsActive(163))
                Reporter.Value(ISStrings.LABEL_SER_000000A0, QuantityText(mConnection.RightColumnOuterBottomBeamFlangeDistance));
            // Closes the outer bottom group.
            Reporter.TitleEnd();
            // Closes zone 9. The left-beam connection follows with the same ten groups.
            Reporter.TitleEnd();
            // Zone 10
            Reporter.TitleBegin(string.Empty);
            // Zone 10 is the left beam's connection to the column. IDs 164 to 242 are exactly zone
            // 9's IDs plus 79, with identical headings and labels. ClipType 85 becomes 164, and
            // the plate weld size 100 becomes 179.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001EF);
            // Left connection kind, ID 164, option value with label 194.
            if (mConnection.IsActive(164))
                Reporter.Value(ISStrings.LABEL_SER_00000194, LanguageReport.Description(mConnection.LColCnx_ClipType));
            // Left beam setback, ID 165 (86 + 79).
            if (mConnection.IsActive(165))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.LBeam_s));
            Reporter.TitleEnd();
            // Plate group of the left connection, IDs 166 to 180.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            // Plate thickness, ID 166, label 82 as on the right side.
            if (mConnection.IsActive(166))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.LColCnx_SP_tp));
            if (mConnection.IsActive(167))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LColCnx_SP_Material);
            if (mConnection.IsActive(168))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(169))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(170))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot));
            // Left plate row count, ID 171 (92 + 79), written with ToString.
            if (mConnection.IsActive(171))
                Reporter.Value(ISStrings.LABEL_SER_00000198, mConnection.LColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(172))
                Reporter.Value(ISStrings.LABEL_SER_00000199, mConnection.LColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(173))
                Reporter.Value(ISStrings.LABEL_SER_0000019A, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(174))
                Reporter.Value(ISStrings.LABEL_SER_0000019B, QuantityText(mConnection.LColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(175))
                Reporter.Value(ISStrings.LABEL_SER_0000019C, QuantityText(mConnection.LColCnx_SP_BP_Lev));
            if (mConnection.IsActive(176))
                Reporter.Value(ISStrings.LABEL_SER_0000019D, QuantityText(mConnection.LColCnx_SP_BP_Leh));
            if (mConnection.IsActive(177))
                Reporter.Value(ISStrings.LABEL_SER_0000019E, QuantityText(mConnection.LColCnx_SP_a));
            if (mConnection.IsActive(178))
                Reporter.Value(ISStrings.LABEL_SER_0000019F, mConnection.LColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(179))
                Reporter.Value(ISStrings.LABEL_SER_000001A0, QuantityText(mConnection.LColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(180))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // Left clip angle group, IDs 181 to 184. These are the right-side IDs 102 to 105 plus
            // 79.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(181))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LColCnx_CA_Angle);
            if (mConnection.IsActive(182))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LColCnx_CA_Material);
            if (mConnection.IsActive(183))
                Reporter.Value(ISStrings.LABEL_SER_000001A2, mConnection.LColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(184))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // Left support-side angle group, IDs 185 to 197.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F1);
            if (mConnection.IsActive(185))
                Reporter.Value(ISStrings.LABEL_SER_000001A3, LanguageReport.Description(mConnection.LColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(186))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.LColCnx_CA_Gage));
            if (mConnection.IsActive(187))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(188))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(189))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(190))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(191))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(192))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(193))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(194))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.LColCnx_CA_SP_Leh));
            if (mConnection.IsActive(195))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LColCnx_CA_SP_Lev));
            if (mConnection.IsActive(196))
                Reporter.Value(ISStrings.LABEL_SER_0000019F, mConnection.LColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(197))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Left beam-side group A8, IDs 198 to 214. It follows the right side's layout, with
            // the end plate rows at the end.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            if (mConnection.IsActive(198))
                Reporter.Value(ISStrings.LABEL_SER_000001AB, LanguageReport.Description(mConnection.LColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(199))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(200))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(201))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(202))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(203))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(204))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(205))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(206))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.LColCnx_CA_BP_Leh));
            if (mConnection.IsActive(207))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LColCnx_CA_BP_Lev));
            if (mConnection.IsActive(208))
                Reporter.Value(ISStrings.LABEL_SER_000001AD, mConnection.LColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(209))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(210))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.LColCnx_CA_SP_L));
            // The left end plate rows start at ID 211, the right-side 132 plus 79.
            if (mConnection.IsActive(211))
                Reporter.Value(ISStrings.LABEL_SER_00000081, LanguageReport.Description(mConnection.LeftColumnBEPlateType));
            if (mConnection.IsActive(212))
                Reporter.Value(ISStrings.LABEL_SER_00000083, mConnection.LeftColumnEndplateMaterial);
            if (mConnection.IsActive(213))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.LeftColumnTp));
            if (mConnection.IsActive(214))
                Reporter.Value(ISStrings.LABEL_SER_000000F7, QuantityText(mConnection.LeftColumnFlushExtensionDistance));
            Reporter.TitleEnd();
            // Left weld group, IDs 215 to 222.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F2);
            if (mConnection.IsActive(215))
                Reporter.Value(ISStrings.LABEL_SER_000001AF, LanguageReport.Description(mConnection.LeftColumnBeamTopFlangeWeldType));
            if (mConnection.IsActive(216))
                Reporter.Value(ISStrings.LABEL_SER_000001B0, mConnection.LeftColumnBeamTopFlangeWeld);
            if (mConnection.IsActive(217))
                Reporter.Value(ISStrings.LABEL_SER_000001B1, QuantityText(mConnection.LeftColumnBeamTopFlangeWeldSize));
            if (mConnection.IsActive(218))
                Reporter.Value(ISStrings.LABEL_SER_000001B2, LanguageReport.Description(mConnection.LeftColumnBeamBottomFlangeWeldType));
            if (mConnection.IsActive(219))
                Reporter.Value(ISStrings.LABEL_SER_000001B3, mConnection.LeftColumnBeamBottomFlangeWeld);
            if (mConnection.IsActive(220))
                Reporter.Value(ISStrings.LABEL_SER_000001B4, QuantityText(mConnection.LeftColumnBeamBottomFlangeWeldSize));
            if (mConnection.IsActive(221))
                Reporter.Value(ISStrings.LABEL_SER_0000008C, mConnection.LeftColumnWebShearWeld);
            if (mConnection.IsActive(222))
                Reporter.Value(ISStrings.LABEL_SER_0000008D, QuantityText(mConnection.LeftColumnWebShearWeldSize));
            Reporter.TitleEnd();
            // Left bolt group, IDs 223 to 230. One bolt name with two hole-option pairs.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
            if (mConnection.IsActive(223))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LeftColumnBolt);
            if (mConnection.IsActive(224))
                Reporter.Value(ISStrings.LABEL_SER_000000BB, LanguageReport.Description(mConnection.LeftColumnColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(225))
                Reporter.Value(ISStrings.LABEL_SER_000000BC, LanguageReport.Description(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(226))
                Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.LeftColumnEndPlateBoltsBoltHT));
            if (mConnection.IsActive(227))
                Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.LeftColumnEndPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(228))
                Reporter.Value(ISStrings.LABEL_SER_00000096, QuantityText(mConnection.LeftColumnSpaH));
            if (mConnection.IsActive(229))
                Reporter.Value(ISStrings.LABEL_SER_00000097, QuantityText(mConnection.LeftColumnLev));
            if (mConnection.IsActive(230))
                Reporter.Value(ISStrings.LABEL_SER_00000098, QuantityText(mConnection.LeftColumnLeh));
            Reporter.TitleEnd();
            // The four left bolt row groups cover IDs 231 to 242 and keep the outer-top,
            // inner-top, inner-bottom, outer-bottom order.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F3);
            if (mConnection.IsActive(231))
                Reporter.Value(ISStrings.LABEL_SER_000001B5, mConnection.LeftColumnOuterTopBoltRow.ToString());
            if (mConnection.IsActive(232))
                Reporter.Value(ISStrings.LABEL_SER_000001B6, QuantityText(mConnection.LeftColumnOuterTopBoltSpaV));
            if (mConnection.IsActive(233))
                Reporter.Value(ISStrings.LABEL_SER_000000BD, QuantityText(mConnection.LeftColumnOuterTopBoltBeamFlangeDistance));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F4);
            if (mConnection.IsActive(234))
                Reporter.Value(ISStrings.LABEL_SER_0000009A, mConnection.LeftColumnInnerTopBoltRow.ToString());
            if (mConnection.IsActive(235))
                Reporter.Value(ISStrings.LABEL_SER_0000009B, QuantityText(mConnection.LeftColumnInnerTopBoltBeamFlangeDistance));
            if (mConnection.IsActive(236))
                Reporter.Value(ISStrings.LABEL_SER_0000009C, QuantityText(mConnection.LeftColumnInnerTopBoltSpaV));
            Reporter.TitleEnd();
            // Left inner bottom group, IDs 237 to 239.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000AC);
            if (mConnection.IsActive(237))
                Reporter.Value(ISStrings.LABEL_SER_0000009D, mConnection.LeftColumnInnerBottomBoltRow.ToString());
            if (mConnection.IsActive(238))
                Reporter.Value(ISStrings.LABEL_SER_0000009E, QuantityText(mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance));
            if (mConnection.IsActive(239))
                Reporter.Value(ISStrings.LABEL_SER_0000009F, QuantityText(mConnection.LeftColumnInnerBottomBoltSpaV));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F5);
            if (mConnection.IsActive(240))
                Reporter.Value(ISStrings.LABEL_SER_000001B7, mConnection.LeftColumnOuterBottomBoltRow.ToString());
            if (mConnection.IsActive(241))
                Reporter.Value(ISStrings.LABEL_SER_000001B8, QuantityText(mConnection.LeftColumnOuterBottomBoltSpaV));
            if (mConnection.IsActive(242))
                Reporter.Value(ISStrings.LABEL_SER_000000A0, QuantityText(mConnection.LeftColumnOuterBottomBeamFlangeDistance));
            Reporter.TitleEnd();
            // Closes zone 10, the last beam-to-column zone.
            Reporter.TitleEnd();
            // Zone 11
            Reporter.TitleBegin(string.Empty);
            // Zone 11 opens the UR brace block. The four brace blocks (UR from 243, UL from 417,
            // LL from 591, LR from 765) each span 174 IDs: 4 for the gusset plate, 72 for the
            // brace end connection, 49 for gusset to column and 49 for gusset to beam. Adding 174,
            // 348 or 522 to a UR ID gives the UL, LL or LR row.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Gusset thickness, label 1B9, gated by 243. The UL, LL and LR counterparts are 417,
            // 591 and 765.
            if (mConnection.IsActive(243))
                Reporter.Value(ISStrings.LABEL_SER_000001B9, QuantityText(mConnection.URBrace_GussetPlate_t));
            if (mConnection.IsActive(244))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_GussetPlate_Material);
            // Vertical and horizontal gusset lengths (245, 246) are quantities with labels 1BA and
            // 1BB.
            if (mConnection.IsActive(245))
                Reporter.Value(ISStrings.LABEL_SER_000001BA, QuantityText(mConnection.URBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(246))
                Reporter.Value(ISStrings.LABEL_SER_000001BB, QuantityText(mConnection.URBrace_GussetPlate_HorLength));
            // Closes the gusset plate group.
            Reporter.TitleEnd();
            // Closes zone 11.
            Reporter.TitleEnd();
            // Zone 12
            Reporter.TitleBegin(string.Empty);
            // Zone 12 is the UR brace end connection, IDs 247 to 318: 47 rows under heading CC,
            // then a 12-row claw group and a 13-row splice group.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Brace setback s, label 1BC. The tie rod setback at ID 283 carries the same label.
            if (mConnection.IsActive(247))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.URBrace_s));
            // Setback for a directly bolted end plate, label 1BD.
            if (mConnection.IsActive(248))
                Reporter.Value(ISStrings.LABEL_SER_000001BD, QuantityText(mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback));
            // WithAngles and WithPlates are separate flags (249, 250). Both can show.
            if (mConnection.IsActive(249))
                Reporter.Value(ISStrings.LABEL_SER_000001BE, mConnection.URBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(250))
                Reporter.Value(ISStrings.LABEL_SER_000001BF, mConnection.URBrace_WithPlates.ToYesNoString());
            // DC_Welded, end connection type and end tee connector type (251 to 253) are option
            // values, each described through LanguageReport.Description.
            if (mConnection.IsActive(251))
                Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.URBrace_DC_Welded));
            // The end connection type uses label 1C0.
            if (mConnection.IsActive(252))
                Reporter.Value(ISStrings.LABEL_SER_000001C0, LanguageReport.Description(mConnection.URBrace_DC_EndConnectionType));
            if (mConnection.IsActive(253))
                Reporter.Value(ISStrings.LABEL_SER_000001C1, LanguageReport.Description(mConnection.URBrace_DC_EndTeeConnectorType));
            // In this group, three rows carry the material label 22: end tee connector material
            // (254), end plate material (258) and tie rod plate material (281). Only the rows
            // around them tell them apart.
            if (mConnection.IsActive(254))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(255))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.URBrace_DC_EndTeeSection);
            // End tee plate thickness and end flange plate thickness (256, 257) have labels 1C2
            // and 1C3.
            if (mConnection.IsActive(256))
                Reporter.Value(ISStrings.LABEL_SER_000001C2, QuantityText(mConnection.URBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(257))
                Reporter.Value(ISStrings.LABEL_SER_000001C3, QuantityText(mConnection.URBrace_DC_EndFlangePlateThickness));
            // End plate material (258) and thickness (259). The thickness uses label 82, as
            // elsewhere.
            if (mConnection.IsActive(258))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(259))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.URBrace_DC_EndPlateThickness));
            // Cover plate material has its own label, 1C4, unlike the other material rows here.
            // Gap and thickness follow as quantities.
            if (mConnection.IsActive(260))
                Reporter.Value(ISStrings.LABEL_SER_000001C4, mConnection.URBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(261))
                Reporter.Value(ISStrings.LABEL_SER_000001C5, QuantityText(mConnection.URBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(262))
                Reporter.Value(ISStrings.LABEL_SER_000001C6, QuantityText(mConnection.URBrace_DC_CoverPlatesThickness));
            // End weld name, label 38, the same label as the tie rod weld at 284.
            if (mConnection.IsActive(263))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.URBrace_DC_EndWeld);
            if (mConnection.IsActive(264))
                Reporter.Value(ISStrings.LABEL_SER_000001C7, QuantityText(mConnection.URBrace_DC_EndWeldSize));
            // End weld type is an option value. The weld name and size above are text and a
            // quantity.
            if (mConnection.IsActive(265))
                Reporter.Value(ISStrings.LABEL_SER_000001C8, LanguageReport.Description(mConnection.URBrace_DC_EndWeldType));
            if (mConnection.IsActive(266))
                Reporter.Value(ISStrings.LABEL_SER_000001C9, QuantityText(mConnection.URBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(267))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.URBrace_DC_EndPlateBraceWeldClearance));
            // The weld return flag URWeldReturn, ID 268, sits in the UR block; its UL, LL and LR
            // counterparts are 442, 616 and 790.
            if (mConnection.IsActive(268))
                Reporter.Value(ISStrings.LABEL_SER_000001CB, mConnection.URWeldReturn.ToYesNoString());
            // Slotted weld length for a directly bolted end plate, a quantity with label 1CC.
            if (mConnection.IsActive(269))
                Reporter.Value(ISStrings.LABEL_SER_000001CC, QuantityText(mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength));
            // One bolt name, then two hole-option pairs: the brace pair (271, 272, labels 196/197)
            // and the gusset pair (273, 274, labels 1CD/1CE).
            if (mConnection.IsActive(270))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(271))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(272))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_VertSlot));
            // Gusset-side hole options come from URGusset_ properties but stay in the brace group.
            if (mConnection.IsActive(273))
                Reporter.Value(ISStrings.LABEL_SER_000001CD, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(274))
                Reporter.Value(ISStrings.LABEL_SER_000001CE, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_VertSlot));
            // The column count (275) comes before the row count (276) in this group. The
            // column-connection groups list the row count first.
            if (mConnection.IsActive(275))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.URBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(276))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.URBrace_DC_Bolts_nrow.ToString());
            // Spacings and edge distances (277 to 280) use labels 1D1 to 1D4. The claw and splice
            // groups share these labels.
            if (mConnection.IsActive(277))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.URBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(278))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.URBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(279))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.URBrace_DC_Leh));
            if (mConnection.IsActive(280))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.URBrace_DC_Lev));
            // Tie rod rows (281 to 287): plate material and thickness, setback, weld name, size,
            // length and clearance.
            if (mConnection.IsActive(281))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_DC_TieRod_PlateMaterial);
            // Tie rod plate thickness has its own label, 168, unlike the end plate thickness at
            // 259.
            if (mConnection.IsActive(282))
                Reporter.Value(ISStrings.LABEL_SER_00000168, QuantityText(mConnection.URBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(283))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.URBrace_DC_TieRod_Setback));
            // Tie rod weld name (284) and size (285), the size using the generic weld size label
            // 39.
            if (mConnection.IsActive(284))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.URBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(285))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URBrace_DC_TieRod_WeldSize));
            // Tie rod weld length, label 1D5.
            if (mConnection.IsActive(286))
                Reporter.Value(ISStrings.LABEL_SER_000001D5, QuantityText(mConnection.URBrace_DC_TieRod_WeldLength));
            // The tie rod weld clearance uses label 1CA, the same as the end plate brace weld
            // clearance at 267.
            if (mConnection.IsActive(287))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.URBrace_DC_TieRod_WeldClearance));
            // Flattened end clearance, label 1D6, as a quantity.
            if (mConnection.IsActive(288))
                Reporter.Value(ISStrings.LABEL_SER_000001D6, QuantityText(mConnection.URBrace_FlattenedEndClearance));
            // Toe and heel lengths (289, 290), labels 1D7 and 1D8.
            if (mConnection.IsActive(289))
                Reporter.Value(ISStrings.LABEL_SER_000001D7, QuantityText(mConnection.URBrace_DC_Toe_L));
            if (mConnection.IsActive(290))
                Reporter.Value(ISStrings.LABEL_SER_000001D8, QuantityText(mConnection.URBrace_DC_Heel_L));
            // The brace weld name (291, label 1D9), its size (292) and the brace DC setback s
            // (293, label 1DA) close the 47 rows under heading CC.
            if (mConnection.IsActive(291))
                Reporter.Value(ISStrings.LABEL_SER_000001D9, mConnection.URBrace_DC_Weld);
            if (mConnection.IsActive(292))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URBrace_DC_Weld_Size));
            // DC setback, ID 293. It is the last row before the claw group.
            if (mConnection.IsActive(293))
                Reporter.Value(ISStrings.LABEL_SER_000001DA, QuantityText(mConnection.URBrace_DC_s));
            // Closes the heading CC group. The claw and splice groups stay inside zone 12.
            Reporter.TitleEnd();
            // Claw group F6 holds 12 rows, IDs 294 to 305: angle, material, long-side flag, bolt,
            // count, gage, spacing, two hole options, two edge distances and eccentricity.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F6);
            // The claw angle section name is passed as is, with label 131 as in the clip angle
            // groups.
            if (mConnection.IsActive(294))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.URBrace_Claw_Angle);
            if (mConnection.IsActive(295))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_Claw_Material);
            // LSOGus is a flag, label 1DB.
            if (mConnection.IsActive(296))
                Reporter.Value(ISStrings.LABEL_SER_000001DB, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(297))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(298))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.URBrace_Claw_Bolts_nrow.ToString());
            // Claw gage, label 1DC. It differs from the clip angle gage label 1A4.
            if (mConnection.IsActive(299))
                Reporter.Value(ISStrings.LABEL_SER_000001DC, QuantityText(mConnection.URBrace_Claw_Gage));
            if (mConnection.IsActive(300))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.URBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(301))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(302))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(303))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.URBrace_Claw_Leh));
            if (mConnection.IsActive(304))
                Reporter.Value(ISStrings.LABEL_SER_000001DD, QuantityText(mConnection.URBrace_Claw_Lev));
            // Claw eccentricity, label 1A1, closes the claw group at ID 305.
            if (mConnection.IsActive(305))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.URBrace_Claw_Ecc));
            // Closes the claw group.
            Reporter.TitleEnd();
            // Splice group F7 holds 13 rows, IDs 306 to 318.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F7);
            if (mConnection.IsActive(306))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBrace_Splice_Material);
            if (mConnection.IsActive(307))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URBrace_Splice_Bolts_bolt);
            // As in the end connection group, the column count (308) comes before the row count
            // (309).
            if (mConnection.IsActive(308))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.URBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(309))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.URBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(310))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.URBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(311))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.URBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(312))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.URBrace_Splice_Leh));
            if (mConnection.IsActive(313))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.URBrace_Splice_Lev));
            // Splice plate thickness uses label 82.
            if (mConnection.IsActive(314))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.URBrace_Splice_t));
            if (mConnection.IsActive(315))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(316))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_VertSlot));
            // Double is a flag with label 14C, written through ToYesNoString.
            if (mConnection.IsActive(317))
                Reporter.Value(ISStrings.LABEL_SER_0000014C, mConnection.URBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(318))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.URBrace_Splice_Ecc));
            // Closes the splice group.
            Reporter.TitleEnd();
            // Closes zone 12.
            Reporter.TitleEnd();
            // Zone 13
            Reporter.TitleBegin(string.Empty);
            // Zone 13 is the UR gusset's connection to the column, 49 rows with IDs 319 to 367.
            // Zone 14 repeats the same shape for gusset to beam with IDs plus 49, and zones 17/18,
            // 21/22 and 25/26 repeat both for UL, LL and LR at plus 174, 348 and 522.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Connection kind (option value) and gusset setback sC. Label 195 matches the beam
            // setback at ID 86.
            if (mConnection.IsActive(319))
                Reporter.Value(ISStrings.LABEL_SER_00000194, LanguageReport.Description(mConnection.URColCnx_ClipType));
            // sC is the UR gusset column-side setback, a Quantity through QuantityText.
            if (mConnection.IsActive(320))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.URBrace_GussetPlate_sC));
            // Closes the first group of zone 13.
            Reporter.TitleEnd();
            // Plate group, IDs 321 to 335. It has the same 15 fields as zone 9's plate group, but
            // with labels 1DE, 1DF, 1E0 to 1E5 and C7 where zone 9 uses 82, 198 to 1A0 and 19F.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            // Plate thickness label 1DE, not 82. A row copied from zone 9 keeps the wrong label
            // unless it is changed.
            if (mConnection.IsActive(321))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.URColCnx_SP_tp));
            if (mConnection.IsActive(322))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URColCnx_SP_Material);
            if (mConnection.IsActive(323))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(324))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(325))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(326))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.URColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(327))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.URColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(328))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(329))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.URColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(330))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.URColCnx_SP_BP_Lev));
            if (mConnection.IsActive(331))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.URColCnx_SP_BP_Leh));
            if (mConnection.IsActive(332))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.URColCnx_SP_a));
            // Plate weld name label C7 (333), with weld size label 1E5 (334).
            if (mConnection.IsActive(333))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.URColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(334))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.URColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(335))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.URColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // Group F8 holds two rows (336, 337): weld name and size. Zones 9 and 10 have no such
            // group, so their ID series differ from this one.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F8);
            // Weld name label 1E6. This label names every weld row in the angle and F8 groups of
            // zones 13 to 26.
            if (mConnection.IsActive(336))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.URColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(337))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Clip angle group 1F0, IDs 338 to 341, laid out like zone 9's at 102 to 105.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(338))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.URColCnx_CA_Angle);
            if (mConnection.IsActive(339))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URColCnx_CA_Material);
            if (mConnection.IsActive(340))
                Reporter.Value(ISStrings.LABEL_SER_000001A2, mConnection.URColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(341))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.URColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // Support-side angle group 1F1, IDs 342 to 354. The weld name uses 1E6 instead of zone
            // 9's 19F.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F1);
            if (mConnection.IsActive(342))
                Reporter.Value(ISStrings.LABEL_SER_000001A3, LanguageReport.Description(mConnection.URColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(343))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.URColCnx_CA_Gage));
            if (mConnection.IsActive(344))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(345))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(346))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(347))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.URColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(348))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.URColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(349))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(350))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.URColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(351))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.URColCnx_CA_SP_Leh));
            if (mConnection.IsActive(352))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.URColCnx_CA_SP_Lev));
            // Support-side angle weld name, ID 353, label 1E6.
            if (mConnection.IsActive(353))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.URColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(354))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            // Beam-side angle group with heading F9 (zone 9 uses A8 here), IDs 355 to 367.
            // WeldedToBeam uses label 1E7.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F9);
            if (mConnection.IsActive(355))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.URColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(356))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(357))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(358))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(359))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.URColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(360))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.URColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(361))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(362))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.URColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(363))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.URColCnx_CA_BP_Leh));
            if (mConnection.IsActive(364))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.URColCnx_CA_BP_Lev));
            if (mConnection.IsActive(365))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.URColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(366))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URColCnx_CA_BP_welds_Weld_Size));
            // CA_SP_L ends the group at ID 367. Unlike zone 9's group A8, no end plate rows
            // follow.
            if (mConnection.IsActive(367))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.URColCnx_CA_SP_L));
            // Closes group F9.
            Reporter.TitleEnd();
            // Closes zone 13.
            Reporter.TitleEnd();
            // Zone 14
            Reporter.TitleBegin(string.Empty);
            // Zone 14 is the UR gusset's connection to the beam, IDs 368 to 416, zone 13's IDs
            // plus 49 (ClipType 319 becomes 368).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // The beam-side connection kind uses label 1E8, where the column side uses 194.
            if (mConnection.IsActive(368))
                Reporter.Value(ISStrings.LABEL_SER_000001E8, LanguageReport.Description(mConnection.URBeamCnx_ClipType));
            // Gusset beam-side setback sB, label 195 as for sC.
            if (mConnection.IsActive(369))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.URBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            if (mConnection.IsActive(370))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.URBeamCnx_SP_tp));
            if (mConnection.IsActive(371))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBeamCnx_SP_Material);
            if (mConnection.IsActive(372))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(373))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(374))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(375))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.URBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(376))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.URBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(377))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(378))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.URBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(379))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.URBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(380))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.URBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(381))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.URBeamCnx_SP_a));
            if (mConnection.IsActive(382))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.URBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(383))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.URBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(384))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.URBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // F8 group at IDs 385 and 386. Weld size label 1E9, where the column side uses 39.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F8);
            if (mConnection.IsActive(385))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.URBeamCnx_DW_BP_welds_Weld);
            // Weld size 1E9, the only difference from zone 13's F8 group.
            if (mConnection.IsActive(386))
                Reporter.Value(ISStrings.LABEL_SER_000001E9, QuantityText(mConnection.URBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(387))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.URBeamCnx_CA_Angle);
            if (mConnection.IsActive(388))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.URBeamCnx_CA_Material);
            // Long-side flag label 1EA, where the column side uses 1A2.
            if (mConnection.IsActive(389))
                Reporter.Value(ISStrings.LABEL_SER_000001EA, mConnection.URBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(390))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.URBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            // The support-side group here has heading A8 with WeldedToSupport label 1AB. Zone 13
            // uses heading F1 and label 1A3 at the same position.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            // WeldedToSupport, ID 391, option value.
            if (mConnection.IsActive(391))
                Reporter.Value(ISStrings.LABEL_SER_000001AB, LanguageReport.Description(mConnection.URBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(392))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.URBeamCnx_CA_Gage));
            if (mConnection.IsActive(393))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(394))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(395))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(396))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.URBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(397))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.URBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(398))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(399))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.URBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(400))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.URBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(401))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.URBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(402))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.URBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(403))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F9);
            if (mConnection.IsActive(404))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.URBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(405))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.URBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(406))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(407))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot));
            // Beam-side angle row count uses label 1DF, where zone 13 uses 1A5 (ID 359).
            if (mConnection.IsActive(408))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.URBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(409))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.URBeamCnx_CA_BP_bolts_ncol.ToString());
            // Beam-side angle spacings use labels 1EB and 1EC, not 1A7 and 1A8.
            if (mConnection.IsActive(410))
                Reporter.Value(ISStrings.LABEL_SER_000001EB, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(411))
                Reporter.Value(ISStrings.LABEL_SER_000001EC, QuantityText(mConnection.URBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(412))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.URBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(413))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.URBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(414))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.URBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(415))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.URBeamCnx_CA_BP_welds_Weld_Size));
            // Angle length, ID 416. It is the last row of the UR block (243 + 174 - 1).
            if (mConnection.IsActive(416))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.URBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 14 and the UR brace block.
            Reporter.TitleEnd();
            // Zone 15
            Reporter.TitleBegin(string.Empty);
            // Zone 15 opens the UL block: gusset plate rows 417 to 420, the UR rows 243 to 246
            // plus 174.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(417))
                Reporter.Value(ISStrings.LABEL_SER_000001B9, QuantityText(mConnection.ULBrace_GussetPlate_t));
            if (mConnection.IsActive(418))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_GussetPlate_Material);
            if (mConnection.IsActive(419))
                Reporter.Value(ISStrings.LABEL_SER_000001BA, QuantityText(mConnection.ULBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(420))
                Reporter.Value(ISStrings.LABEL_SER_000001BB, QuantityText(mConnection.ULBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            // Closes zone 15.
            Reporter.TitleEnd();
            // Zone 16
            Reporter.TitleBegin(string.Empty);
            // Zone 16 is the UL brace end connection, IDs 421 to 492: zone 12 plus 174. Setback s
            // is 247 + 174 = 421.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(421))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.ULBrace_s));
            if (mConnection.IsActive(422))
                Reporter.Value(ISStrings.LABEL_SER_000001BD, QuantityText(mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(423))
                Reporter.Value(ISStrings.LABEL_SER_000001BE, mConnection.ULBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(424))
                Reporter.Value(ISStrings.LABEL_SER_000001BF, mConnection.ULBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(425))
                Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.ULBrace_DC_Welded));
            if (mConnection.IsActive(426))
                Reporter.Value(ISStrings.LABEL_SER_000001C0, LanguageReport.Description(mConnection.ULBrace_DC_EndConnectionType));
            if (mConnection.IsActive(427))
                Reporter.Value(ISStrings.LABEL_SER_000001C1, LanguageReport.Description(mConnection.ULBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(428))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(429))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.ULBrace_DC_EndTeeSection);
            if (mConnection.IsActive(430))
                Reporter.Value(ISStrings.LABEL_SER_000001C2, QuantityText(mConnection.ULBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(431))
                Reporter.Value(ISStrings.LABEL_SER_000001C3, QuantityText(mConnection.ULBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(432))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(433))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.ULBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(434))
                Reporter.Value(ISStrings.LABEL_SER_000001C4, mConnection.ULBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(435))
                Reporter.Value(ISStrings.LABEL_SER_000001C5, QuantityText(mConnection.ULBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(436))
                Reporter.Value(ISStrings.LABEL_SER_000001C6, QuantityText(mConnection.ULBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(437))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.ULBrace_DC_EndWeld);
            if (mConnection.IsActive(438))
                Reporter.Value(ISStrings.LABEL_SER_000001C7, QuantityText(mConnection.ULBrace_DC_EndWeldSize));
            if (mConnection.IsActive(439))
                Reporter.Value(ISStrings.LABEL_SER_000001C8, LanguageReport.Description(mConnection.ULBrace_DC_EndWeldType));
            if (mConnection.IsActive(440))
                Reporter.Value(ISStrings.LABEL_SER_000001C9, QuantityText(mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(441))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.ULBrace_DC_EndPlateBraceWeldClearance));
            // ULWeldReturn, ID 442 (268 + 174).
            if (mConnection.IsActive(442))
                Reporter.Value(ISStrings.LABEL_SER_000001CB, mConnection.ULWeldReturn.ToYesNoString());
            if (mConnection.IsActive(443))
                Reporter.Value(ISStrings.LABEL_SER_000001CC, QuantityText(mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(444))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(445))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(446))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_VertSlot));
            // The UL gusset hole options at 447 and 448 sit in the brace group, as in zone 12.
            if (mConnection.IsActive(447))
                Reporter.Value(ISStrings.LABEL_SER_000001CD, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(448))
                Reporter.Value(ISStrings.LABEL_SER_000001CE, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(449))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.ULBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(450))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.ULBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(451))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.ULBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(452))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.ULBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(453))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.ULBrace_DC_Leh));
            if (mConnection.IsActive(454))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.ULBrace_DC_Lev));
            if (mConnection.IsActive(455))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(456))
                Reporter.Value(ISStrings.LABEL_SER_00000168, QuantityText(mConnection.ULBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(457))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.ULBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(458))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.ULBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(459))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(460))
                Reporter.Value(ISStrings.LABEL_SER_000001D5, QuantityText(mConnection.ULBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(461))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.ULBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(462))
                Reporter.Value(ISStrings.LABEL_SER_000001D6, QuantityText(mConnection.ULBrace_FlattenedEndClearance));
            if (mConnection.IsActive(463))
                Reporter.Value(ISStrings.LABEL_SER_000001D7, QuantityText(mConnection.ULBrace_DC_Toe_L));
            if (mConnection.IsActive(464))
                Reporter.Value(ISStrings.LABEL_SER_000001D8, QuantityText(mConnection.ULBrace_DC_Heel_L));
            if (mConnection.IsActive(465))
                Reporter.Value(ISStrings.LABEL_SER_000001D9, mConnection.ULBrace_DC_Weld);
            if (mConnection.IsActive(466))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULBrace_DC_Weld_Size));
            if (mConnection.IsActive(467))
                Reporter.Value(ISStrings.LABEL_SER_000001DA, QuantityText(mConnection.ULBrace_DC_s));
            Reporter.TitleEnd();
            // UL claw group, IDs 468 to 479 (294 + 174 to 305 + 174).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F6);
            if (mConnection.IsActive(468))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.ULBrace_Claw_Angle);
            if (mConnection.IsActive(469))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_Claw_Material);
            if (mConnection.IsActive(470))
                Reporter.Value(ISStrings.LABEL_SER_000001DB, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(471))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(472))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(473))
                Reporter.Value(ISStrings.LABEL_SER_000001DC, QuantityText(mConnection.ULBrace_Claw_Gage));
            if (mConnection.IsActive(474))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.ULBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(475))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(476))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(477))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.ULBrace_Claw_Leh));
            if (mConnection.IsActive(478))
                Reporter.Value(ISStrings.LABEL_SER_000001DD, QuantityText(mConnection.ULBrace_Claw_Lev));
            if (mConnection.IsActive(479))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.ULBrace_Claw_Ecc));
            Reporter.TitleEnd();
            // UL splice group, IDs 480 to 492.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F7);
            if (mConnection.IsActive(480))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBrace_Splice_Material);
            if (mConnection.IsActive(481))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(482))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(483))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(484))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.ULBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(485))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.ULBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(486))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.ULBrace_Splice_Leh));
            if (mConnection.IsActive(487))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.ULBrace_Splice_Lev));
            if (mConnection.IsActive(488))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.ULBrace_Splice_t));
            if (mConnection.IsActive(489))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(490))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(491))
                Reporter.Value(ISStrings.LABEL_SER_0000014C, mConnection.ULBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(492))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.ULBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 16.
            Reporter.TitleEnd();
            // Zone 17
            Reporter.TitleBegin(string.Empty);
            // Zone 17 is the UL gusset to column, IDs 493 to 541 (319 + 174 to 367 + 174), with
            // zone 13's groups and labels.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(493))
                Reporter.Value(ISStrings.LABEL_SER_00000194, LanguageReport.Description(mConnection.ULColCnx_ClipType));
            if (mConnection.IsActive(494))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.ULBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            if (mConnection.IsActive(495))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.ULColCnx_SP_tp));
            if (mConnection.IsActive(496))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULColCnx_SP_Material);
            if (mConnection.IsActive(497))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(498))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(499))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(500))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.ULColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(501))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.ULColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(502))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(503))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.ULColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(504))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.ULColCnx_SP_BP_Lev));
            if (mConnection.IsActive(505))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.ULColCnx_SP_BP_Leh));
            if (mConnection.IsActive(506))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.ULColCnx_SP_a));
            if (mConnection.IsActive(507))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.ULColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(508))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.ULColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(509))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.ULColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            // UL F8 group, IDs 510 and 511 (336 + 174).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F8);
            if (mConnection.IsActive(510))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.ULColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(511))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(512))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.ULColCnx_CA_Angle);
            if (mConnection.IsActive(513))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULColCnx_CA_Material);
            if (mConnection.IsActive(514))
                Reporter.Value(ISStrings.LABEL_SER_000001A2, mConnection.ULColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(515))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.ULColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F1);
            if (mConnection.IsActive(516))
                Reporter.Value(ISStrings.LABEL_SER_000001A3, LanguageReport.Description(mConnection.ULColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(517))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.ULColCnx_CA_Gage));
            if (mConnection.IsActive(518))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(519))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(520))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(521))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.ULColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(522))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.ULColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(523))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(524))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.ULColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(525))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.ULColCnx_CA_SP_Leh));
            if (mConnection.IsActive(526))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.ULColCnx_CA_SP_Lev));
            if (mConnection.IsActive(527))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.ULColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(528))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F9);
            if (mConnection.IsActive(529))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.ULColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(530))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(531))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(532))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(533))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.ULColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(534))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.ULColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(535))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(536))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.ULColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(537))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.ULColCnx_CA_BP_Leh));
            if (mConnection.IsActive(538))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.ULColCnx_CA_BP_Lev));
            if (mConnection.IsActive(539))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.ULColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(540))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(541))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.ULColCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 17.
            Reporter.TitleEnd();
            // Zone 18
            Reporter.TitleBegin(string.Empty);
            // Zone 18 is the UL gusset to beam, IDs 542 to 590, laid out like zone 14 with the
            // same titled groups.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(542))
                Reporter.Value(ISStrings.LABEL_SER_000001E8, LanguageReport.Description(mConnection.ULBeamCnx_ClipType));
            if (mConnection.IsActive(543))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.ULBrace_GussetPlate_sB));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            if (mConnection.IsActive(544))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.ULBeamCnx_SP_tp));
            if (mConnection.IsActive(545))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBeamCnx_SP_Material);
            if (mConnection.IsActive(546))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(547))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(548))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(549))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.ULBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(550))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.ULBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(551))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(552))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.ULBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(553))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.ULBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(554))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.ULBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(555))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.ULBeamCnx_SP_a));
            if (mConnection.IsActive(556))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.ULBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(557))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.ULBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(558))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.ULBeamCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F8);
            if (mConnection.IsActive(559))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.ULBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(560))
                Reporter.Value(ISStrings.LABEL_SER_000001E9, QuantityText(mConnection.ULBeamCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(561))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.ULBeamCnx_CA_Angle);
            if (mConnection.IsActive(562))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.ULBeamCnx_CA_Material);
            if (mConnection.IsActive(563))
                Reporter.Value(ISStrings.LABEL_SER_000001EA, mConnection.ULBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(564))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.ULBeamCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            if (mConnection.IsActive(565))
                Reporter.Value(ISStrings.LABEL_SER_000001AB, LanguageReport.Description(mConnection.ULBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(566))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.ULBeamCnx_CA_Gage));
            if (mConnection.IsActive(567))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(568))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(569))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(570))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.ULBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(571))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.ULBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(572))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(573))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.ULBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(574))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.ULBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(575))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.ULBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(576))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.ULBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(577))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULBeamCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F9);
            if (mConnection.IsActive(578))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.ULBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(579))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.ULBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(580))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(581))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(582))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.ULBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(583))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.ULBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(584))
                Reporter.Value(ISStrings.LABEL_SER_000001EB, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(585))
                Reporter.Value(ISStrings.LABEL_SER_000001EC, QuantityText(mConnection.ULBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(586))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.ULBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(587))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.ULBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(588))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.ULBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(589))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.ULBeamCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(590))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.ULBeamCnx_CA_SP_L));
            Reporter.TitleEnd();
            // Closes zone 18 and the UL block.
            Reporter.TitleEnd();
            // Zone 19
            Reporter.TitleBegin(string.Empty);
            // Zone 19 opens the LL block: gusset rows 591 to 594 (243 + 348).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(591))
                Reporter.Value(ISStrings.LABEL_SER_000001B9, QuantityText(mConnection.LLBrace_GussetPlate_t));
            if (mConnection.IsActive(592))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_GussetPlate_Material);
            if (mConnection.IsActive(593))
                Reporter.Value(ISStrings.LABEL_SER_000001BA, QuantityText(mConnection.LLBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(594))
                Reporter.Value(ISStrings.LABEL_SER_000001BB, QuantityText(mConnection.LLBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 20
            Reporter.TitleBegin(string.Empty);
            // Zone 20 is the LL brace end connection, IDs 595 to 666 (247 + 348 to 318 + 348).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(595))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.LLBrace_s));
            if (mConnection.IsActive(596))
                Reporter.Value(ISStrings.LABEL_SER_000001BD, QuantityText(mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(597))
                Reporter.Value(ISStrings.LABEL_SER_000001BE, mConnection.LLBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(598))
                Reporter.Value(ISStrings.LABEL_SER_000001BF, mConnection.LLBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(599))
                Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.LLBrace_DC_Welded));
            if (mConnection.IsActive(600))
                Reporter.Value(ISStrings.LABEL_SER_000001C0, LanguageReport.Description(mConnection.LLBrace_DC_EndConnectionType));
            if (mConnection.IsActive(601))
                Reporter.Value(ISStrings.LABEL_SER_000001C1, LanguageReport.Description(mConnection.LLBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(602))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(603))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LLBrace_DC_EndTeeSection);
            if (mConnection.IsActive(604))
                Reporter.Value(ISStrings.LABEL_SER_000001C2, QuantityText(mConnection.LLBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(605))
                Reporter.Value(ISStrings.LABEL_SER_000001C3, QuantityText(mConnection.LLBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(606))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(607))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.LLBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(608))
                Reporter.Value(ISStrings.LABEL_SER_000001C4, mConnection.LLBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(609))
                Reporter.Value(ISStrings.LABEL_SER_000001C5, QuantityText(mConnection.LLBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(610))
                Reporter.Value(ISStrings.LABEL_SER_000001C6, QuantityText(mConnection.LLBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(611))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.LLBrace_DC_EndWeld);
            if (mConnection.IsActive(612))
                Reporter.Value(ISStrings.LABEL_SER_000001C7, QuantityText(mConnection.LLBrace_DC_EndWeldSize));
            if (mConnection.IsActive(613))
                Reporter.Value(ISStrings.LABEL_SER_000001C8, LanguageReport.Description(mConnection.LLBrace_DC_EndWeldType));
            if (mConnection.IsActive(614))
                Reporter.Value(ISStrings.LABEL_SER_000001C9, QuantityText(mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(615))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.LLBrace_DC_EndPlateBraceWeldClearance));
            if (mConnection.IsActive(616))
                Reporter.Value(ISStrings.LABEL_SER_000001CB, mConnection.LLWeldReturn.ToYesNoString());
            if (mConnection.IsActive(617))
                Reporter.Value(ISStrings.LABEL_SER_000001CC, QuantityText(mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(618))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(619))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(620))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(621))
                Reporter.Value(ISStrings.LABEL_SER_000001CD, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(622))
                Reporter.Value(ISStrings.LABEL_SER_000001CE, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(623))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.LLBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(624))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.LLBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(625))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.LLBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(626))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.LLBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(627))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.LLBrace_DC_Leh));
            if (mConnection.IsActive(628))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.LLBrace_DC_Lev));
            if (mConnection.IsActive(629))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(630))
                Reporter.Value(ISStrings.LABEL_SER_00000168, QuantityText(mConnection.LLBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(631))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.LLBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(632))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.LLBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(633))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(634))
                Reporter.Value(ISStrings.LABEL_SER_000001D5, QuantityText(mConnection.LLBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(635))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.LLBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(636))
                Reporter.Value(ISStrings.LABEL_SER_000001D6, QuantityText(mConnection.LLBrace_FlattenedEndClearance));
            if (mConnection.IsActive(637))
                Reporter.Value(ISStrings.LABEL_SER_000001D7, QuantityText(mConnection.LLBrace_DC_Toe_L));
            if (mConnection.IsActive(638))
                Reporter.Value(ISStrings.LABEL_SER_000001D8, QuantityText(mConnection.LLBrace_DC_Heel_L));
            if (mConnection.IsActive(639))
                Reporter.Value(ISStrings.LABEL_SER_000001D9, mConnection.LLBrace_DC_Weld);
            if (mConnection.IsActive(640))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLBrace_DC_Weld_Size));
            if (mConnection.IsActive(641))
                Reporter.Value(ISStrings.LABEL_SER_000001DA, QuantityText(mConnection.LLBrace_DC_s));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F6);
            if (mConnection.IsActive(642))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LLBrace_Claw_Angle);
            if (mConnection.IsActive(643))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_Claw_Material);
            if (mConnection.IsActive(644))
                Reporter.Value(ISStrings.LABEL_SER_000001DB, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(645))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(646))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(647))
                Reporter.Value(ISStrings.LABEL_SER_000001DC, QuantityText(mConnection.LLBrace_Claw_Gage));
            if (mConnection.IsActive(648))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.LLBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(649))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(650))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(651))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.LLBrace_Claw_Leh));
            if (mConnection.IsActive(652))
                Reporter.Value(ISStrings.LABEL_SER_000001DD, QuantityText(mConnection.LLBrace_Claw_Lev));
            if (mConnection.IsActive(653))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LLBrace_Claw_Ecc));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F7);
            if (mConnection.IsActive(654))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBrace_Splice_Material);
            if (mConnection.IsActive(655))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(656))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(657))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(658))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.LLBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(659))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.LLBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(660))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.LLBrace_Splice_Leh));
            if (mConnection.IsActive(661))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.LLBrace_Splice_Lev));
            if (mConnection.IsActive(662))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.LLBrace_Splice_t));
            if (mConnection.IsActive(663))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(664))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(665))
                Reporter.Value(ISStrings.LABEL_SER_0000014C, mConnection.LLBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(666))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LLBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 20.
            Reporter.TitleEnd();
            // Zone 21
            Reporter.TitleBegin(string.Empty);
            // Zone 21 is the LL gusset to column, IDs 667 to 715 (319 + 348), with titled groups
            // like zone 13.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(667))
                Reporter.Value(ISStrings.LABEL_SER_00000194, LanguageReport.Description(mConnection.LLColCnx_ClipType));
            if (mConnection.IsActive(668))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.LLBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            if (mConnection.IsActive(669))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.LLColCnx_SP_tp));
            if (mConnection.IsActive(670))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLColCnx_SP_Material);
            if (mConnection.IsActive(671))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(672))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(673))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(674))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.LLColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(675))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LLColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(676))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(677))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.LLColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(678))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.LLColCnx_SP_BP_Lev));
            if (mConnection.IsActive(679))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.LLColCnx_SP_BP_Leh));
            if (mConnection.IsActive(680))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.LLColCnx_SP_a));
            if (mConnection.IsActive(681))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.LLColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(682))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.LLColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(683))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LLColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F8);
            if (mConnection.IsActive(684))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LLColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(685))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(686))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LLColCnx_CA_Angle);
            if (mConnection.IsActive(687))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLColCnx_CA_Material);
            if (mConnection.IsActive(688))
                Reporter.Value(ISStrings.LABEL_SER_000001A2, mConnection.LLColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(689))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LLColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F1);
            if (mConnection.IsActive(690))
                Reporter.Value(ISStrings.LABEL_SER_000001A3, LanguageReport.Description(mConnection.LLColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(691))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.LLColCnx_CA_Gage));
            if (mConnection.IsActive(692))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(693))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(694))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(695))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LLColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(696))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LLColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(697))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(698))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LLColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(699))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.LLColCnx_CA_SP_Leh));
            if (mConnection.IsActive(700))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LLColCnx_CA_SP_Lev));
            if (mConnection.IsActive(701))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LLColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(702))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F9);
            if (mConnection.IsActive(703))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.LLColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(704))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(705))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(706))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(707))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LLColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(708))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LLColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(709))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(710))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LLColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(711))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.LLColCnx_CA_BP_Leh));
            if (mConnection.IsActive(712))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LLColCnx_CA_BP_Lev));
            if (mConnection.IsActive(713))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LLColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(714))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(715))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.LLColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 22
            Reporter.TitleBegin(string.Empty);
            // Zone 22 is the LL gusset to beam, IDs 716 to 764 (zone 18 plus 174). It has the same
            // 49 fields and labels as zone 18 but no inner TitleBegin/TitleEnd calls, so all its
            // rows sit directly under the untitled zone level, and one TitleEnd closes it.
            if (mConnection.IsActive(716))
                Reporter.Value(ISStrings.LABEL_SER_000001E8, LanguageReport.Description(mConnection.LLBeamCnx_ClipType));
            if (mConnection.IsActive(717))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.LLBrace_GussetPlate_sB));
            if (mConnection.IsActive(718))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.LLBeamCnx_SP_tp));
            if (mConnection.IsActive(719))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBeamCnx_SP_Material);
            if (mConnection.IsActive(720))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(721))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(722))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(723))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.LLBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(724))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LLBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(725))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(726))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.LLBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(727))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.LLBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(728))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.LLBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(729))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.LLBeamCnx_SP_a));
            if (mConnection.IsActive(730))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.LLBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(731))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.LLBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(732))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LLBeamCnx_SP_Eccentricity));
            // F8 weld rows 733 and 734 appear here without the F8 heading that zone 18 has around
            // them.
            if (mConnection.IsActive(733))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LLBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(734))
                Reporter.Value(ISStrings.LABEL_SER_000001E9, QuantityText(mConnection.LLBeamCnx_DW_BP_welds_Weld_Size));
            // Clip angle rows from ID 735 continue in the same flat list.
            if (mConnection.IsActive(735))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LLBeamCnx_CA_Angle);
            if (mConnection.IsActive(736))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LLBeamCnx_CA_Material);
            if (mConnection.IsActive(737))
                Reporter.Value(ISStrings.LABEL_SER_000001EA, mConnection.LLBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(738))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LLBeamCnx_CA_Eccentricity));
            if (mConnection.IsActive(739))
                Reporter.Value(ISStrings.LABEL_SER_000001AB, LanguageReport.Description(mConnection.LLBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(740))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.LLBeamCnx_CA_Gage));
            if (mConnection.IsActive(741))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(742))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(743))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(744))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LLBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(745))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LLBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(746))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(747))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LLBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(748))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.LLBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(749))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LLBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(750))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LLBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(751))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLBeamCnx_CA_SP_welds_Weld_Size));
            if (mConnection.IsActive(752))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.LLBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(753))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LLBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(754))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(755))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(756))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.LLBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(757))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LLBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(758))
                Reporter.Value(ISStrings.LABEL_SER_000001EB, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(759))
                Reporter.Value(ISStrings.LABEL_SER_000001EC, QuantityText(mConnection.LLBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(760))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.LLBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(761))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LLBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(762))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LLBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(763))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LLBeamCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(764))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.LLBeamCnx_CA_SP_L));
            // A single TitleEnd. Zone 22 opened only the untitled zone level.
            Reporter.TitleEnd();
            // Zone 23
            Reporter.TitleBegin(string.Empty);
            // Zone 23 opens the LR block: gusset rows 765 to 768 (243 + 522).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(765))
                Reporter.Value(ISStrings.LABEL_SER_000001B9, QuantityText(mConnection.LRBrace_GussetPlate_t));
            if (mConnection.IsActive(766))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_GussetPlate_Material);
            if (mConnection.IsActive(767))
                Reporter.Value(ISStrings.LABEL_SER_000001BA, QuantityText(mConnection.LRBrace_GussetPlate_VerLength));
            if (mConnection.IsActive(768))
                Reporter.Value(ISStrings.LABEL_SER_000001BB, QuantityText(mConnection.LRBrace_GussetPlate_HorLength));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 24
            Reporter.TitleBegin(string.Empty);
            // Zone 24 is the LR brace end connection, IDs 769 to 840 (247 + 522 to 318 + 522).
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(769))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.LRBrace_s));
            if (mConnection.IsActive(770))
                Reporter.Value(ISStrings.LABEL_SER_000001BD, QuantityText(mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback));
            if (mConnection.IsActive(771))
                Reporter.Value(ISStrings.LABEL_SER_000001BE, mConnection.LRBrace_WithAngles.ToYesNoString());
            if (mConnection.IsActive(772))
                Reporter.Value(ISStrings.LABEL_SER_000001BF, mConnection.LRBrace_WithPlates.ToYesNoString());
            if (mConnection.IsActive(773))
                Reporter.Value(ISStrings.LABEL_SER_00000025, LanguageReport.Description(mConnection.LRBrace_DC_Welded));
            if (mConnection.IsActive(774))
                Reporter.Value(ISStrings.LABEL_SER_000001C0, LanguageReport.Description(mConnection.LRBrace_DC_EndConnectionType));
            if (mConnection.IsActive(775))
                Reporter.Value(ISStrings.LABEL_SER_000001C1, LanguageReport.Description(mConnection.LRBrace_DC_EndTeeConnectorType));
            if (mConnection.IsActive(776))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(777))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.LRBrace_DC_EndTeeSection);
            if (mConnection.IsActive(778))
                Reporter.Value(ISStrings.LABEL_SER_000001C2, QuantityText(mConnection.LRBrace_DC_EndTeePlateThickness));
            if (mConnection.IsActive(779))
                Reporter.Value(ISStrings.LABEL_SER_000001C3, QuantityText(mConnection.LRBrace_DC_EndFlangePlateThickness));
            if (mConnection.IsActive(780))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_DC_EndPlateMaterial);
            if (mConnection.IsActive(781))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.LRBrace_DC_EndPlateThickness));
            if (mConnection.IsActive(782))
                Reporter.Value(ISStrings.LABEL_SER_000001C4, mConnection.LRBrace_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(783))
                Reporter.Value(ISStrings.LABEL_SER_000001C5, QuantityText(mConnection.LRBrace_DC_CoverPlatesSpliceGap));
            if (mConnection.IsActive(784))
                Reporter.Value(ISStrings.LABEL_SER_000001C6, QuantityText(mConnection.LRBrace_DC_CoverPlatesThickness));
            if (mConnection.IsActive(785))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.LRBrace_DC_EndWeld);
            if (mConnection.IsActive(786))
                Reporter.Value(ISStrings.LABEL_SER_000001C7, QuantityText(mConnection.LRBrace_DC_EndWeldSize));
            if (mConnection.IsActive(787))
                Reporter.Value(ISStrings.LABEL_SER_000001C8, LanguageReport.Description(mConnection.LRBrace_DC_EndWeldType));
            if (mConnection.IsActive(788))
                Reporter.Value(ISStrings.LABEL_SER_000001C9, QuantityText(mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize));
            if (mConnection.IsActive(789))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.LRBrace_DC_EndPlateBraceWeldClearance));
            if (mConnection.IsActive(790))
                Reporter.Value(ISStrings.LABEL_SER_000001CB, mConnection.LRWeldReturn.ToYesNoString());
            if (mConnection.IsActive(791))
                Reporter.Value(ISStrings.LABEL_SER_000001CC, QuantityText(mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength));
            if (mConnection.IsActive(792))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRBrace_DC_Bolts_bolt);
            if (mConnection.IsActive(793))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(794))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(795))
                Reporter.Value(ISStrings.LABEL_SER_000001CD, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(796))
                Reporter.Value(ISStrings.LABEL_SER_000001CE, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(797))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.LRBrace_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(798))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.LRBrace_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(799))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.LRBrace_DC_Bolts_spaH));
            if (mConnection.IsActive(800))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.LRBrace_DC_Bolts_spaV));
            if (mConnection.IsActive(801))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.LRBrace_DC_Leh));
            if (mConnection.IsActive(802))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.LRBrace_DC_Lev));
            if (mConnection.IsActive(803))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(804))
                Reporter.Value(ISStrings.LABEL_SER_00000168, QuantityText(mConnection.LRBrace_DC_TieRod_PlateThickness));
            if (mConnection.IsActive(805))
                Reporter.Value(ISStrings.LABEL_SER_000001BC, QuantityText(mConnection.LRBrace_DC_TieRod_Setback));
            if (mConnection.IsActive(806))
                Reporter.Value(ISStrings.LABEL_SER_00000038, mConnection.LRBrace_DC_TieRod_Weld);
            if (mConnection.IsActive(807))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRBrace_DC_TieRod_WeldSize));
            if (mConnection.IsActive(808))
                Reporter.Value(ISStrings.LABEL_SER_000001D5, QuantityText(mConnection.LRBrace_DC_TieRod_WeldLength));
            if (mConnection.IsActive(809))
                Reporter.Value(ISStrings.LABEL_SER_000001CA, QuantityText(mConnection.LRBrace_DC_TieRod_WeldClearance));
            if (mConnection.IsActive(810))
                Reporter.Value(ISStrings.LABEL_SER_000001D6, QuantityText(mConnection.LRBrace_FlattenedEndClearance));
            if (mConnection.IsActive(811))
                Reporter.Value(ISStrings.LABEL_SER_000001D7, QuantityText(mConnection.LRBrace_DC_Toe_L));
            if (mConnection.IsActive(812))
                Reporter.Value(ISStrings.LABEL_SER_000001D8, QuantityText(mConnection.LRBrace_DC_Heel_L));
            if (mConnection.IsActive(813))
                Reporter.Value(ISStrings.LABEL_SER_000001D9, mConnection.LRBrace_DC_Weld);
            if (mConnection.IsActive(814))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRBrace_DC_Weld_Size));
            if (mConnection.IsActive(815))
                Reporter.Value(ISStrings.LABEL_SER_000001DA, QuantityText(mConnection.LRBrace_DC_s));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F6);
            if (mConnection.IsActive(816))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LRBrace_Claw_Angle);
            if (mConnection.IsActive(817))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_Claw_Material);
            if (mConnection.IsActive(818))
                Reporter.Value(ISStrings.LABEL_SER_000001DB, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive(819))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRBrace_Claw_Bolts_bolt);
            if (mConnection.IsActive(820))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(821))
                Reporter.Value(ISStrings.LABEL_SER_000001DC, QuantityText(mConnection.LRBrace_Claw_Gage));
            if (mConnection.IsActive(822))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.LRBrace_Claw_Bolts_spaV));
            if (mConnection.IsActive(823))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(824))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(825))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.LRBrace_Claw_Leh));
            if (mConnection.IsActive(826))
                Reporter.Value(ISStrings.LABEL_SER_000001DD, QuantityText(mConnection.LRBrace_Claw_Lev));
            if (mConnection.IsActive(827))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LRBrace_Claw_Ecc));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F7);
            if (mConnection.IsActive(828))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBrace_Splice_Material);
            if (mConnection.IsActive(829))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRBrace_Splice_Bolts_bolt);
            if (mConnection.IsActive(830))
                Reporter.Value(ISStrings.LABEL_SER_000001CF, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(831))
                Reporter.Value(ISStrings.LABEL_SER_000001D0, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(832))
                Reporter.Value(ISStrings.LABEL_SER_000001D1, QuantityText(mConnection.LRBrace_Splice_Bolts_spaH));
            if (mConnection.IsActive(833))
                Reporter.Value(ISStrings.LABEL_SER_000001D2, QuantityText(mConnection.LRBrace_Splice_Bolts_spaV));
            if (mConnection.IsActive(834))
                Reporter.Value(ISStrings.LABEL_SER_000001D3, QuantityText(mConnection.LRBrace_Splice_Leh));
            if (mConnection.IsActive(835))
                Reporter.Value(ISStrings.LABEL_SER_000001D4, QuantityText(mConnection.LRBrace_Splice_Lev));
            if (mConnection.IsActive(836))
                Reporter.Value(ISStrings.LABEL_SER_00000082, QuantityText(mConnection.LRBrace_Splice_t));
            if (mConnection.IsActive(837))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(838))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(839))
                Reporter.Value(ISStrings.LABEL_SER_0000014C, mConnection.LRBrace_Splice_Double.ToYesNoString());
            if (mConnection.IsActive(840))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LRBrace_Splice_Ecc));
            Reporter.TitleEnd();
            // Closes zone 24.
            Reporter.TitleEnd();
            // Zone 25
            Reporter.TitleBegin(string.Empty);
            // Zone 25 is the LR gusset to column, IDs 841 to 889 (319 + 522), titled like zone 13.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(841))
                Reporter.Value(ISStrings.LABEL_SER_00000194, LanguageReport.Description(mConnection.LRColCnx_ClipType));
            if (mConnection.IsActive(842))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.LRBrace_GussetPlate_sC));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D);
            if (mConnection.IsActive(843))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.LRColCnx_SP_tp));
            if (mConnection.IsActive(844))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRColCnx_SP_Material);
            if (mConnection.IsActive(845))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRColCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(846))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRColCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(847))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(848))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.LRColCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(849))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LRColCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(850))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(851))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.LRColCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(852))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.LRColCnx_SP_BP_Lev));
            if (mConnection.IsActive(853))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.LRColCnx_SP_BP_Leh));
            if (mConnection.IsActive(854))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.LRColCnx_SP_a));
            if (mConnection.IsActive(855))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.LRColCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(856))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.LRColCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(857))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LRColCnx_SP_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F8);
            if (mConnection.IsActive(858))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LRColCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(859))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRColCnx_DW_BP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F0);
            if (mConnection.IsActive(860))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LRColCnx_CA_Angle);
            if (mConnection.IsActive(861))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRColCnx_CA_Material);
            if (mConnection.IsActive(862))
                Reporter.Value(ISStrings.LABEL_SER_000001A2, mConnection.LRColCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(863))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LRColCnx_CA_Eccentricity));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F1);
            if (mConnection.IsActive(864))
                Reporter.Value(ISStrings.LABEL_SER_000001A3, LanguageReport.Description(mConnection.LRColCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(865))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.LRColCnx_CA_Gage));
            if (mConnection.IsActive(866))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRColCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(867))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRColCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(868))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(869))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LRColCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(870))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LRColCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(871))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(872))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LRColCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(873))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.LRColCnx_CA_SP_Leh));
            if (mConnection.IsActive(874))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LRColCnx_CA_SP_Lev));
            if (mConnection.IsActive(875))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LRColCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(876))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRColCnx_CA_SP_welds_Weld_Size));
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000001F9);
            if (mConnection.IsActive(877))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.LRColCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(878))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRColCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(879))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRColCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(880))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(881))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LRColCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(882))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LRColCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(883))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(884))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LRColCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(885))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.LRColCnx_CA_BP_Leh));
            if (mConnection.IsActive(886))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LRColCnx_CA_BP_Lev));
            if (mConnection.IsActive(887))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LRColCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(888))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRColCnx_CA_BP_welds_Weld_Size));
            if (mConnection.IsActive(889))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.LRColCnx_CA_SP_L));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Zone 26
            Reporter.TitleBegin(string.Empty);
            // Zone 26 is the LR gusset to beam, IDs 890 to 938 (368 + 522). Like zone 22, it has
            // no inner titled groups, so its 49 rows sit directly under the untitled zone level.
            if (mConnection.IsActive(890))
                Reporter.Value(ISStrings.LABEL_SER_000001E8, LanguageReport.Description(mConnection.LRBeamCnx_ClipType));
            if (mConnection.IsActive(891))
                Reporter.Value(ISStrings.LABEL_SER_00000195, QuantityText(mConnection.LRBrace_GussetPlate_sB));
            if (mConnection.IsActive(892))
                Reporter.Value(ISStrings.LABEL_SER_000001DE, QuantityText(mConnection.LRBeamCnx_SP_tp));
            if (mConnection.IsActive(893))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBeamCnx_SP_Material);
            if (mConnection.IsActive(894))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRBeamCnx_SP_BP_bolts_bolt);
            if (mConnection.IsActive(895))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT));
            if (mConnection.IsActive(896))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(897))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.LRBeamCnx_SP_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(898))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LRBeamCnx_SP_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(899))
                Reporter.Value(ISStrings.LABEL_SER_000001E0, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaH));
            if (mConnection.IsActive(900))
                Reporter.Value(ISStrings.LABEL_SER_000001E1, QuantityText(mConnection.LRBeamCnx_SP_BP_bolts_spaV));
            if (mConnection.IsActive(901))
                Reporter.Value(ISStrings.LABEL_SER_000001E2, QuantityText(mConnection.LRBeamCnx_SP_BP_Lev));
            if (mConnection.IsActive(902))
                Reporter.Value(ISStrings.LABEL_SER_000001E3, QuantityText(mConnection.LRBeamCnx_SP_BP_Leh));
            if (mConnection.IsActive(903))
                Reporter.Value(ISStrings.LABEL_SER_000001E4, QuantityText(mConnection.LRBeamCnx_SP_a));
            if (mConnection.IsActive(904))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.LRBeamCnx_SP_SP_welds_Weld);
            if (mConnection.IsActive(905))
                Reporter.Value(ISStrings.LABEL_SER_000001E5, QuantityText(mConnection.LRBeamCnx_SP_SP_welds_Weld_Size));
            if (mConnection.IsActive(906))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LRBeamCnx_SP_Eccentricity));
            if (mConnection.IsActive(907))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LRBeamCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(908))
                Reporter.Value(ISStrings.LABEL_SER_000001E9, QuantityText(mConnection.LRBeamCnx_DW_BP_welds_Weld_Size));
            if (mConnection.IsActive(909))
                Reporter.Value(ISStrings.LABEL_SER_00000131, mConnection.LRBeamCnx_CA_Angle);
            if (mConnection.IsActive(910))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LRBeamCnx_CA_Material);
            if (mConnection.IsActive(911))
                Reporter.Value(ISStrings.LABEL_SER_000001EA, mConnection.LRBeamCnx_CA_LongSideOnSupport.ToYesNoString());
            if (mConnection.IsActive(912))
                Reporter.Value(ISStrings.LABEL_SER_000001A1, QuantityText(mConnection.LRBeamCnx_CA_Eccentricity));
            if (mConnection.IsActive(913))
                Reporter.Value(ISStrings.LABEL_SER_000001AB, LanguageReport.Description(mConnection.LRBeamCnx_CA_WeldedToSupport));
            if (mConnection.IsActive(914))
                Reporter.Value(ISStrings.LABEL_SER_000001A4, QuantityText(mConnection.LRBeamCnx_CA_Gage));
            if (mConnection.IsActive(915))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRBeamCnx_CA_SP_bolts_bolt);
            if (mConnection.IsActive(916))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT));
            if (mConnection.IsActive(917))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(918))
                Reporter.Value(ISStrings.LABEL_SER_000001A5, mConnection.LRBeamCnx_CA_SP_bolts_nrow.ToString());
            if (mConnection.IsActive(919))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LRBeamCnx_CA_SP_bolts_ncol.ToString());
            if (mConnection.IsActive(920))
                Reporter.Value(ISStrings.LABEL_SER_000001A7, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaH));
            if (mConnection.IsActive(921))
                Reporter.Value(ISStrings.LABEL_SER_000001A8, QuantityText(mConnection.LRBeamCnx_CA_SP_bolts_spaV));
            if (mConnection.IsActive(922))
                Reporter.Value(ISStrings.LABEL_SER_000001A9, QuantityText(mConnection.LRBeamCnx_CA_SP_Leh));
            if (mConnection.IsActive(923))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LRBeamCnx_CA_SP_Lev));
            if (mConnection.IsActive(924))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LRBeamCnx_CA_SP_welds_Weld);
            if (mConnection.IsActive(925))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRBeamCnx_CA_SP_welds_Weld_Size));
            if (mConnection.IsActive(926))
                Reporter.Value(ISStrings.LABEL_SER_000001E7, LanguageReport.Description(mConnection.LRBeamCnx_CA_WeldedToBeam));
            if (mConnection.IsActive(927))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LRBeamCnx_CA_BP_bolts_bolt);
            if (mConnection.IsActive(928))
                Reporter.Value(ISStrings.LABEL_SER_00000196, LanguageReport.Description(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT));
            if (mConnection.IsActive(929))
                Reporter.Value(ISStrings.LABEL_SER_00000197, LanguageReport.Description(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot));
            if (mConnection.IsActive(930))
                Reporter.Value(ISStrings.LABEL_SER_000001DF, mConnection.LRBeamCnx_CA_BP_bolts_nrow.ToString());
            if (mConnection.IsActive(931))
                Reporter.Value(ISStrings.LABEL_SER_000001A6, mConnection.LRBeamCnx_CA_BP_bolts_ncol.ToString());
            if (mConnection.IsActive(932))
                Reporter.Value(ISStrings.LABEL_SER_000001EB, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaH));
            if (mConnection.IsActive(933))
                Reporter.Value(ISStrings.LABEL_SER_000001EC, QuantityText(mConnection.LRBeamCnx_CA_BP_bolts_spaV));
            if (mConnection.IsActive(934))
                Reporter.Value(ISStrings.LABEL_SER_000001AC, QuantityText(mConnection.LRBeamCnx_CA_BP_Leh));
            if (mConnection.IsActive(935))
                Reporter.Value(ISStrings.LABEL_SER_000001AA, QuantityText(mConnection.LRBeamCnx_CA_BP_Lev));
            if (mConnection.IsActive(936))
                Reporter.Value(ISStrings.LABEL_SER_000001E6, mConnection.LRBeamCnx_CA_BP_welds_Weld);
            if (mConnection.IsActive(937))
                Reporter.Value(ISStrings.LABEL_SER_00000039, QuantityText(mConnection.LRBeamCnx_CA_BP_welds_Weld_Size));
            // ID 938 is the highest in Run. It ends the LR block, 765 + 174 - 1.
            if (mConnection.IsActive(938))
                Reporter.Value(ISStrings.LABEL_SER_000001AE, QuantityText(mConnection.LRBeamCnx_CA_SP_L));
            // Closes zone 26, the last zone. Each TitleBegin in Run has been matched at this
            // point.
            Reporter.TitleEnd();
        }

        /// <summary>
        /// A length the connection was never given (null: the design then keeps the joint's own
        /// value) is shown empty.
        /// </summary>
        private static string QuantityText(Quantity Value)
        {
            // The null check runs before ToUnitSystem, so an unset value never reaches the
            // conversion. A set value is converted with ToUnitSystem and then formatted with
            // ToSmartString, the formatter Run applies directly to plain numbers such as the
            // friction coefficient. Changing how Run shows its Quantity rows means changing this
            // line.
            return Value == null ? string.Empty : Value.ToUnitSystem().ToSmartString();
        }
    }
}
