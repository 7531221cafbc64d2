/*
 * Writes the inputs of a gusset plate connection with four brace groups into a nested report
 * through an IDataReporterCallback. The constructor stores the connection and its joint, and Run
 * walks them in a fixed order: a picture section, an input section with one group per brace, then
 * a plate section with the gusset plate followed by each brace's connection, claw and splice
 * subtitles. A value row is written only when the connection allows it, either through IsActive
 * with a numeric index or, for splice descriptions, through a dedicated visibility method whose
 * text comes from the joint. The report's shape comes entirely from matched TitleBegin and
 * TitleEnd calls, so their order and pairing decide where every row lands.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The class only reads from the connection and the joint and forwards formatted strings to the
    /// reporter; nothing here writes back to either object. All layout decisions live in Run, and
    /// the two references set in the constructor are the only state the class holds.
    /// </summary>
    public class GPlateVXB_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every value row and of every IsActive check. Run reads its properties at the
        /// moment it runs, so the report reflects the connection's state when Run is called, not
        /// when the report object was built.
        /// </summary>
        private readonly GPlateVXB mConnection;
        /// <summary>
        /// Used only for the four splice plate description rows. It is read only when the matching
        /// _Visible method on the connection returns true, so a report with no visible splice
        /// description never touches the joint.
        /// </summary>
        private readonly VXBGussetJointDXF mJoint;

        /// <summary>
        /// Neither argument is checked. A null connection fails with a NullReferenceException at
        /// the first IsActive call in Run (index 7). A null joint fails only when a splice
        /// description is visible. The references are stored as given, so later changes to these
        /// objects show up in later reports.
        /// </summary>
        public GPlateVXB_Report(GPlateVXB Connection, VXBGussetJointDXF Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Builds the whole report in one forward pass, with no early exit and no return value.
        /// Each TitleBegin opens a level that the next unmatched TitleEnd closes, and the calls
        /// here are balanced. Adding or removing a single call would shift every later group under
        /// the wrong parent. Rows inside a title come out in source order, which is also the
        /// ascending order of their IsActive indices, 7 through 340, each used once.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            #region INPUTS

            // Top-level picture section. It holds one untitled level that contains four subtitles.
            // Only the first subtitle has content; the other three are opened and closed empty.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            {
                // A title with string.Empty still opens a nesting level, so the four subtitles
                // below sit two levels under the top. The TitleEnd after the closing brace must
                // stay paired with this call.
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    // The image is given an empty caption and a literal file name. It is emitted
                    // with no IsActive guard, unlike every later Value call, so it appears even
                    // when no brace input is active.
                    Reporter.Bitmap(string.Empty, "cnxGPlateVXB.bmp");
                    Reporter.TitleEnd();

                    // This title and the two after it carry no rows. Each is emitted as a heading
                    // only, and its TitleEnd closes the level straight away.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the picture section and returns the reporter to the top level, where the
            // input section opens next.
            Reporter.TitleEnd();

            // Input section: four brace groups in UR, UL, LL, LR order, each with a
            // member-properties subtitle and a gusset subtitle. The indices step by 11 per brace
            // (UR 7–17, UL 18–28, LL 29–39, LR 40–50), so the same field in another brace is 11
            // further on. For example, the slope angle is 9, 20, 31 and 42.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            {
                // The UR brace group opens two levels here: the brace title, then
                // LABEL_SCR_00000096 for the member properties. That is why two TitleEnd calls
                // follow the gusset rows further down.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000019F);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                // Section and material are handed to the reporter as they are, with no formatting
                // call. Indices 7 and 8 alone decide whether these rows appear, so a row is
                // suppressed without the reporter being involved.
                if (mConnection.IsActive(7))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.URBrace_Section);
                }
                if (mConnection.IsActive(8))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_Material);
                }
                if (mConnection.IsActive(9))
                {
                    // The slope angle goes through ToSmartString without the ToUnitSystem step
                    // that the gusset lengths below use, so it is formatted as stored.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.URBrace_SlopeAngle.ToSmartString());
                }
                if (mConnection.IsActive(10))
                {
                    // Rotation is an option value, turned into display text by
                    // LanguageReport.Description. The next four flags (11–14) go through
                    // ToYesNoString rather than ToString.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000157, LanguageReport.Description(mConnection.URBrace_Rotation));
                }
                if (mConnection.IsActive(11))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.URBrace_DoubleSection.ToYesNoString());
                }
                if (mConnection.IsActive(12))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.URBrace_OSL.ToYesNoString());
                }
                if (mConnection.IsActive(13))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.URBrace_LSOG.ToYesNoString());
                }
                if (mConnection.IsActive(14))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.URBrace_Invert.ToYesNoString());
                }
                // Closes only the properties subtitle. The brace title stays open, so the gusset
                // subtitle lands inside the same UR group.
                Reporter.TitleEnd();

                // Gusset subtitle (LABEL_SCR_0000018B) with three lengths, indices 15–17 for UR.
                // Each is passed through ToUnitSystem and then ToSmartString, the two-step
                // formatting used by the dimension rows throughout Run.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);
                if (mConnection.IsActive(15))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.URBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(16))
                {
                    // UR labels LeS and LeI with LABEL_SCR_00000161 and 00000162, while the UL, LL
                    // and LR groups label the same properties with 0000028E and 0000028F. The four
                    // brace blocks are therefore not exact copies, and a label change has to be
                    // checked in each one.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000161, mConnection.URBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(17))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000162, mConnection.URBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                // The second close ends the UR brace group and returns to the input section level
                // before the UL group opens.
                Reporter.TitleEnd();

                // UL brace group, with the same layout as UR and indices shifted by 11 (18–28).
                // The four brace blocks share no code, so a change to one brace's rows usually
                // needs the matching change in the other three.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A0);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                if (mConnection.IsActive(18))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ULBrace_Section);
                }
                if (mConnection.IsActive(19))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_Material);
                }
                if (mConnection.IsActive(20))
                {
                    // The UL slope angle is index 20, which is UR's 9 plus 11. It is formatted the
                    // same way, with ToSmartString only.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.ULBrace_SlopeAngle.ToSmartString());
                }
                if (mConnection.IsActive(21))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000157, LanguageReport.Description(mConnection.ULBrace_Rotation));
                }
                if (mConnection.IsActive(22))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.ULBrace_DoubleSection.ToYesNoString());
                }
                if (mConnection.IsActive(23))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.ULBrace_OSL.ToYesNoString());
                }
                if (mConnection.IsActive(24))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.ULBrace_LSOG.ToYesNoString());
                }
                if (mConnection.IsActive(25))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.ULBrace_Invert.ToYesNoString());
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);
                if (mConnection.IsActive(26))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.ULBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(27))
                {
                    // This LeS row uses LABEL_SCR_0000028E, and the LL and LR gusset subtitles
                    // follow this UL labelling rather than UR's.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.ULBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(28))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.ULBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                // LL brace group, indices 29–39. Its double-section flag is index 33, which is 11
                // past UL's 22 and 22 past UR's 11.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A1);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                if (mConnection.IsActive(29))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LLBrace_Section);
                }
                if (mConnection.IsActive(30))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_Material);
                }
                if (mConnection.IsActive(31))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.LLBrace_SlopeAngle.ToSmartString());
                }
                if (mConnection.IsActive(32))
                {
                    // The LL rotation at 32 is rendered through LanguageReport.Description, like
                    // the rotations at 10 and 21.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000157, LanguageReport.Description(mConnection.LLBrace_Rotation));
                }
                if (mConnection.IsActive(33))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.LLBrace_DoubleSection.ToYesNoString());
                }
                if (mConnection.IsActive(34))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.LLBrace_OSL.ToYesNoString());
                }
                if (mConnection.IsActive(35))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.LLBrace_LSOG.ToYesNoString());
                }
                if (mConnection.IsActive(36))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LLBrace_Invert.ToYesNoString());
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);
                if (mConnection.IsActive(37))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.LLBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(38))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.LLBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(39))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.LLBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                // LR brace group, indices 40–50, the last block of the input section. Its invert
                // flag at 47 is the highest index in this section.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A2);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                if (mConnection.IsActive(40))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LRBrace_Section);
                }
                if (mConnection.IsActive(41))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_Material);
                }
                if (mConnection.IsActive(42))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000156, mConnection.LRBrace_SlopeAngle.ToSmartString());
                }
                if (mConnection.IsActive(43))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000157, LanguageReport.Description(mConnection.LRBrace_Rotation));
                }
                if (mConnection.IsActive(44))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000158, mConnection.LRBrace_DoubleSection.ToYesNoString());
                }
                if (mConnection.IsActive(45))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000159, mConnection.LRBrace_OSL.ToYesNoString());
                }
                if (mConnection.IsActive(46))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015A, mConnection.LRBrace_LSOG.ToYesNoString());
                }
                if (mConnection.IsActive(47))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LRBrace_Invert.ToYesNoString());
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B);
                if (mConnection.IsActive(48))
                {
                    // The LR gusset Le at 48 is UR's 15 plus 33, that is, three steps of 11.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000160, mConnection.LRBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(49))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000028E, mConnection.LRBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(50))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000028F, mConnection.LRBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                // At this point three closes occur in a row: the LR gusset subtitle, the LR brace
                // title, and this one, which ends the input section opened with
                // LABEL_SCR_00000065. Without it the whole plate section would nest inside the
                // inputs.
                Reporter.TitleEnd();
            }
            #endregion

            #region PLATE
            // Plate section. It starts with a shared gusset plate subtitle (indices 51–52), then
            // four brace groups of 72 indices each: UR 53–124, UL 125–196, LL 197–268, LR 269–340.
            // In each group the connection rows take 47 indices, the claw rows 12 and the splice
            // rows 13. For connection and claw rows, the same field in the next brace is 72
            // higher; for example, the claw gage is 107, 179, 251 and 323.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D);
            {
                // The gusset plate subtitle is nested two levels deep (LABEL_JOA_0000000D, then
                // LABEL_SCR_00000096), so two TitleEnd calls follow its two rows.
                Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                // The thickness and material here come from the URBrace_GussetPlate properties. No
                // other brace's gusset plate thickness or material appears in this section.
                if (mConnection.IsActive(51))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000163, mConnection.URBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(52))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_GussetPlate_Material);
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();

                #region URBRace
                // UR brace group of the plate section, reusing the brace title from the input
                // section. It holds three sibling subtitles: connection details
                // (LABEL_SCR_000001B0), claw (LABEL_SCR_0000018D) and splice (LABEL_SCR_0000018E).
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000019F);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);
                if (mConnection.IsActive(53))
                {
                    // The connector type comes first and is rendered by
                    // LanguageReport.Description. Which of the following rows appear is decided
                    // only by IsActive; Run itself never branches on the connector type.
                    Reporter.Value(AISCStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.URBrace_ConnectorType));
                }
                if (mConnection.IsActive(54))
                {
                    // Index 54 reads URBrace_s and index 55 reads the directly bolted end plate
                    // setback. Both are converted lengths, and in this code each is gated
                    // independently.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.URBrace_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(55))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.URBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(56))
                {
                    // WithAngles (56) and WithPlates (57) are flags and go through ToYesNoString.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.URBrace_WithAngles.ToYesNoString());
                }
                if (mConnection.IsActive(57))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.URBrace_WithPlates.ToYesNoString());
                }
                if (mConnection.IsActive(58))
                {
                    // The welded choice at 58 is rendered by Description. The bolt rows that
                    // follow (59–67) read URBrace_DC_Bolts properties, except 62–63, which read
                    // the hole type and slot from URGusset_ properties yet sit in this same brace
                    // subtitle.
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BB, LanguageReport.Description(mConnection.URBrace_DC_Welded));
                }
                if (mConnection.IsActive(59))
                {
                    // The bolt is passed with no formatting call, unlike the hole type and slot
                    // after it, which go through LanguageReport.Description.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBrace_DC_Bolts_bolt);
                }
                if (mConnection.IsActive(60))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(61))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.URBrace_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(62))
                {
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003C, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(63))
                {
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003D, LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(64))
                {
                    // The ncol and nrow values (64–65) use plain ToString with no ToUnitSystem
                    // step. The spacings at 66–67 and the edge distances at 68–69 are converted
                    // lengths.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.URBrace_DC_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(65))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBrace_DC_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(66))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(67))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(68))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBrace_DC_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(69))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBrace_DC_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(70))
                {
                    // Rows 70–76 cover the tie-rod parts. The plate material and the weld are
                    // passed as they are. Thickness, setback, weld length and clearance are
                    // converted lengths. The weld size at 74 uses plain ToString.
                    Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.URBrace_DC_TieRod_PlateMaterial);
                }
                if (mConnection.IsActive(71))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.URBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(72))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.URBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(73))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBrace_DC_TieRod_Weld);
                }
                if (mConnection.IsActive(74))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.URBrace_DC_TieRod_WeldD.ToString());
                }
                if (mConnection.IsActive(75))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.URBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(76))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.URBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(77))
                {
                    // The toe and heel lengths (77–78) and the spacing at 81 are converted
                    // lengths. The weld at 79 is passed as it is, and its size at 80 uses
                    // ToString, so it gets no ToUnitSystem step.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(78))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(79))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.URBrace_DC_Weld);
                }
                if (mConnection.IsActive(80))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBrace_DC_Weld_D.ToString());
                }
                if (mConnection.IsActive(81))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.URBrace_DC_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(82))
                {
                    // End rows 82–99 begin here. The end connection type and the tee connector
                    // type are options rendered by Description. Then come the tee material,
                    // section and thicknesses. LABEL_SCR_0000002D labels both 84 and 89, and
                    // LABEL_JOA_00000020 labels both 86 and 90, so a printed label alone does not
                    // tell a tee row from an end plate row.
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001E, LanguageReport.Description(mConnection.URBrace_DC_EndConnectionType));
                }
                if (mConnection.IsActive(83))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001F, LanguageReport.Description(mConnection.URBrace_DC_EndTeeConnectorType));
                }
                if (mConnection.IsActive(84))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_DC_EndTeeConnectorMaterial);
                }
                if (mConnection.IsActive(85))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.URBrace_DC_EndTeeSection);
                }
                if (mConnection.IsActive(86))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(87))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(88))
                {
                    // Index 88 reads URBrace_FlattenedEndClearance, a property without the DC_
                    // segment that the neighbouring end rows carry. It is still formatted as a
                    // converted length.
                    Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.URBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(89))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_DC_EndPlateMaterial);
                }
                if (mConnection.IsActive(90))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(91))
                {
                    // Cover plate rows 91–93: the material is passed as it is, while the splice
                    // gap and thickness are converted lengths.
                    Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.URBrace_DC_CoverPlatesMaterial);
                }
                if (mConnection.IsActive(92))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.URBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(93))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.URBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(94))
                {
                    // The end weld at 94 and its size at 95 reuse LABEL_SCR_00000153 (the tie-rod
                    // weld at 73) and LABEL_SCR_00000172 (the weld size at 80). The size uses
                    // ToString, and the weld type at 96 goes through Description.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBrace_DC_EndWeld);
                }
                if (mConnection.IsActive(95))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.URBrace_DC_EndWeld_D.ToString());
                }
                if (mConnection.IsActive(96))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.URBrace_DC_EndWeldType));
                }
                if (mConnection.IsActive(97))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.URBrace_DC_EndTeeStemFlangeWeldD.ToString());
                }
                if (mConnection.IsActive(98))
                {
                    // The end plate brace weld clearance at 98 shares LABEL_SER_00000032 with the
                    // tie-rod weld clearance at 76. The slotted weld length at 99 closes the
                    // connection rows.
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(99))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
                }
                // Closes only the connection subtitle. The UR brace title stays open for the claw
                // and splice subtitles.
                Reporter.TitleEnd();

                // Claw subtitle, indices 100–111. The claw block has a row count (106) but no
                // column count. Its vertical edge distance uses LABEL_SCR_00000176, where the
                // connection block used LABEL_SCR_000000D9.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);
                if (mConnection.IsActive(100))
                {
                    // The claw angle is passed as it is, like the material after it. LSOGus at 102
                    // goes through ToYesNoString.
                    Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.URBrace_Claw_Angle);
                }
                if (mConnection.IsActive(101))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_Claw_Material);
                }
                if (mConnection.IsActive(102))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
                }
                if (mConnection.IsActive(103))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBrace_Claw_Bolts_bolt);
                }
                if (mConnection.IsActive(104))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(105))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.URBrace_Claw_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(106))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.URBrace_Claw_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(107))
                {
                    // The claw gage (107) and the spacing, edge distances and eccentricity after
                    // it are all converted lengths.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.URBrace_Claw_Gage.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(108))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(109))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(110))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(111))
                {
                    // The claw eccentricity at 111 uses LABEL_SCR_00000177, the same label as the
                    // splice eccentricity at 124.
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                // Splice subtitle. Its first row is not gated by an index: it appears when
                // UpperRightBraceSplicePlatesDescription_Visible returns true, and its text is
                // read from the joint, not the connection.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);
                if (mConnection.UpperRightBraceSplicePlatesDescription_Visible())
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.UpperRightBraceSplicePlatesDescription);
                }
                // Splice rows 112–124 run in this order: material, bolt, hole type and slot,
                // counts, spacings, edge distances, thickness, the double flag, then eccentricity.
                if (mConnection.IsActive(112))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBrace_Splice_Material);
                }
                if (mConnection.IsActive(113))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBrace_Splice_Bolts_bolt);
                }
                if (mConnection.IsActive(114))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(115))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.URBrace_Splice_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(116))
                {
                    // The splice column and row counts use LABEL_SCR_000001BC and 000001BD, which
                    // differ from the labels on the connection bolt counts (00000080 and
                    // 00000081).
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BC, mConnection.URBrace_Splice_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(117))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BD, mConnection.URBrace_Splice_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(118))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(119))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(120))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(121))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(122))
                {
                    // The splice thickness at 122 uses LABEL_SCR_0000007B. It is the index used
                    // below to show how the UL block departs from the +72 offset.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.URBrace_Splice_t.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(123))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.URBrace_Splice_Double.ToYesNoString());
                }
                if (mConnection.IsActive(124))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                // Closes the UR brace group. The plate section title stays open until the final
                // TitleEnd of Run.
                Reporter.TitleEnd();
                #endregion

                #region ULBRace
                // UL brace group of the plate section, indices 125–196. Its connection and claw
                // rows mirror UR at +72; for example, the tie-rod weld size goes from 74 to 146
                // and the claw eccentricity from 111 to 183.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A0);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);
                if (mConnection.IsActive(125))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.ULBrace_ConnectorType));
                }
                if (mConnection.IsActive(126))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.ULBrace_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(127))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(128))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.ULBrace_WithAngles.ToYesNoString());
                }
                if (mConnection.IsActive(129))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.ULBrace_WithPlates.ToYesNoString());
                }
                if (mConnection.IsActive(130))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BB, LanguageReport.Description(mConnection.ULBrace_DC_Welded));
                }
                if (mConnection.IsActive(131))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBrace_DC_Bolts_bolt);
                }
                if (mConnection.IsActive(132))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(133))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.ULBrace_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(134))
                {
                    // As in UR, indices 134–135 report the gusset-side hole type and slot from
                    // ULGusset_ properties inside the brace connection subtitle.
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003C, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(135))
                {
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003D, LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(136))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.ULBrace_DC_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(137))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.ULBrace_DC_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(138))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(139))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(140))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(141))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(142))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.ULBrace_DC_TieRod_PlateMaterial);
                }
                if (mConnection.IsActive(143))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.ULBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(144))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.ULBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(145))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBrace_DC_TieRod_Weld);
                }
                if (mConnection.IsActive(146))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.ULBrace_DC_TieRod_WeldD.ToString());
                }
                if (mConnection.IsActive(147))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.ULBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(148))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.ULBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(149))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(150))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(151))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.ULBrace_DC_Weld);
                }
                if (mConnection.IsActive(152))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.ULBrace_DC_Weld_D.ToString());
                }
                if (mConnection.IsActive(153))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.ULBrace_DC_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(154))
                {
                    // The UL end connection type at 154 is UR's 82 plus 72, and it is rendered by
                    // Description the same way.
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001E, LanguageReport.Description(mConnection.ULBrace_DC_EndConnectionType));
                }
                if (mConnection.IsActive(155))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001F, LanguageReport.Description(mConnection.ULBrace_DC_EndTeeConnectorType));
                }
                if (mConnection.IsActive(156))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
                }
                if (mConnection.IsActive(157))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ULBrace_DC_EndTeeSection);
                }
                if (mConnection.IsActive(158))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(159))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(160))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.ULBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(161))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_DC_EndPlateMaterial);
                }
                if (mConnection.IsActive(162))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(163))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.ULBrace_DC_CoverPlatesMaterial);
                }
                if (mConnection.IsActive(164))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.ULBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(165))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.ULBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(166))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBrace_DC_EndWeld);
                }
                if (mConnection.IsActive(167))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.ULBrace_DC_EndWeld_D.ToString());
                }
                if (mConnection.IsActive(168))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.ULBrace_DC_EndWeldType));
                }
                if (mConnection.IsActive(169))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.ULBrace_DC_EndTeeStemFlangeWeldD.ToString());
                }
                if (mConnection.IsActive(170))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(171))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
                }
                // Closes the UL connection subtitle after index 171, the slotted weld length; the
                // claw subtitle opens next.
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);
                if (mConnection.IsActive(172))
                {
                    // UL claw rows 172–183 keep the UR claw order exactly, so each is UR's index
                    // plus 72; for example, LSOGus is 174.
                    Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.ULBrace_Claw_Angle);
                }
                if (mConnection.IsActive(173))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_Claw_Material);
                }
                if (mConnection.IsActive(174))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
                }
                if (mConnection.IsActive(175))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBrace_Claw_Bolts_bolt);
                }
                if (mConnection.IsActive(176))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(177))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(178))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(179))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.ULBrace_Claw_Gage.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(180))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(181))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(182))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(183))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.ULBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);
                if (mConnection.UpperLeftBraceSplicePlatesDescription_Visible())
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.UpperLeftBraceSplicePlatesDescription);
                }
                // In this splice block, material is followed by counts, spacings, edge distances
                // and thickness, and only then by the bolt, hole type and slot (192–194). Because
                // indices rise in print order, the +72 offset from UR holds only for material (112
                // → 184), Double (123 → 195) and eccentricity (124 → 196). UR's splice thickness
                // 122 is UL's 191, not 194.
                if (mConnection.IsActive(184))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBrace_Splice_Material);
                }
                if (mConnection.IsActive(185))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BC, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(186))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BD, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(187))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(188))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(189))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(190))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(191))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.ULBrace_Splice_t.ToUnitSystem().ToSmartString());
                }
                // Index 192 belongs to the splice bolt in this block. IsActive is queried by
                // number, so if rows are reordered, each number must travel with its property, not
                // stay with its position.
                if (mConnection.IsActive(192))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBrace_Splice_Bolts_bolt);
                }
                if (mConnection.IsActive(193))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(194))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(195))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.ULBrace_Splice_Double.ToYesNoString());
                }
                if (mConnection.IsActive(196))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.ULBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                // Closes the UL brace group; the LL group opens next at the same level.
                Reporter.TitleEnd();
                #endregion

                #region LLBRace
                // LL brace group of the plate section, indices 197–268. It is laid out like UR
                // with a +144 offset throughout: the connector type goes from 53 to 197 and the
                // splice thickness from 122 to 266.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A1);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);
                if (mConnection.IsActive(197))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.LLBrace_ConnectorType));
                }
                if (mConnection.IsActive(198))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.LLBrace_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(199))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(200))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LLBrace_WithAngles.ToYesNoString());
                }
                if (mConnection.IsActive(201))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LLBrace_WithPlates.ToYesNoString());
                }
                if (mConnection.IsActive(202))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BB, LanguageReport.Description(mConnection.LLBrace_DC_Welded));
                }
                if (mConnection.IsActive(203))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBrace_DC_Bolts_bolt);
                }
                if (mConnection.IsActive(204))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(205))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.LLBrace_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(206))
                {
                    // The LL gusset-side hole type at 206 is UR's 62 plus 144, again read from a
                    // Gusset_ property rather than a Brace_ property.
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003C, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(207))
                {
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003D, LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(208))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LLBrace_DC_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(209))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LLBrace_DC_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(210))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(211))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(212))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(213))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(214))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.LLBrace_DC_TieRod_PlateMaterial);
                }
                if (mConnection.IsActive(215))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.LLBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(216))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LLBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(217))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBrace_DC_TieRod_Weld);
                }
                if (mConnection.IsActive(218))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.LLBrace_DC_TieRod_WeldD.ToString());
                }
                if (mConnection.IsActive(219))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LLBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(220))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LLBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(221))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(222))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(223))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.LLBrace_DC_Weld);
                }
                if (mConnection.IsActive(224))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LLBrace_DC_Weld_D.ToString());
                }
                if (mConnection.IsActive(225))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.LLBrace_DC_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(226))
                {
                    // The LL end connection type is 226, which is 154 in UL plus 72.
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001E, LanguageReport.Description(mConnection.LLBrace_DC_EndConnectionType));
                }
                if (mConnection.IsActive(227))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001F, LanguageReport.Description(mConnection.LLBrace_DC_EndTeeConnectorType));
                }
                if (mConnection.IsActive(228))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
                }
                if (mConnection.IsActive(229))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LLBrace_DC_EndTeeSection);
                }
                if (mConnection.IsActive(230))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LLBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(231))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(232))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LLBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(233))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_DC_EndPlateMaterial);
                }
                if (mConnection.IsActive(234))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LLBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(235))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LLBrace_DC_CoverPlatesMaterial);
                }
                if (mConnection.IsActive(236))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.LLBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(237))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.LLBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(238))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBrace_DC_EndWeld);
                }
                if (mConnection.IsActive(239))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LLBrace_DC_EndWeld_D.ToString());
                }
                if (mConnection.IsActive(240))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.LLBrace_DC_EndWeldType));
                }
                if (mConnection.IsActive(241))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.LLBrace_DC_EndTeeStemFlangeWeldD.ToString());
                }
                if (mConnection.IsActive(242))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LLBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(243))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                // LL claw subtitle, indices 244–255. LSOGus at 246 is UR's 102 plus 144.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);
                if (mConnection.IsActive(244))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LLBrace_Claw_Angle);
                }
                if (mConnection.IsActive(245))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_Claw_Material);
                }
                if (mConnection.IsActive(246))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
                }
                if (mConnection.IsActive(247))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBrace_Claw_Bolts_bolt);
                }
                if (mConnection.IsActive(248))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(249))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(250))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(251))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.LLBrace_Claw_Gage.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(252))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(253))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(254))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(255))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LLBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);
                // Shown when LowerLeftBraceSplicePlatesDescription_Visible returns true, with its
                // text taken from the joint. Each of the four splice subtitles is gated by its own
                // visibility method, not by IsActive.
                if (mConnection.LowerLeftBraceSplicePlatesDescription_Visible())
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.LowerLeftBraceSplicePlatesDescription);
                }
                if (mConnection.IsActive(256))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBrace_Splice_Material);
                }
                if (mConnection.IsActive(257))
                {
                    // The LL splice bolt at 257 follows the material directly, matching UR's
                    // order. The UL order above differs.
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBrace_Splice_Bolts_bolt);
                }
                if (mConnection.IsActive(258))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(259))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(260))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BC, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(261))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BD, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(262))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(263))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(264))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(265))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(266))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LLBrace_Splice_t.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(267))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LLBrace_Splice_Double.ToYesNoString());
                }
                if (mConnection.IsActive(268))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LLBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                // Closes the LL brace group; the last group, LR, opens next.
                Reporter.TitleEnd();
                #endregion

                #region LRBRace
                // LR brace group, indices 269–340, offset by +216 from UR. For example, the end
                // weld type goes from 96 to 312 and the splice eccentricity from 124 to 340, the
                // highest index Run queries.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001A2);
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B0);
                if (mConnection.IsActive(269))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.LRBrace_ConnectorType));
                }
                if (mConnection.IsActive(270))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016A, mConnection.LRBrace_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(271))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000002E, mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(272))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LRBrace_WithAngles.ToYesNoString());
                }
                if (mConnection.IsActive(273))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LRBrace_WithPlates.ToYesNoString());
                }
                if (mConnection.IsActive(274))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BB, LanguageReport.Description(mConnection.LRBrace_DC_Welded));
                }
                if (mConnection.IsActive(275))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBrace_DC_Bolts_bolt);
                }
                if (mConnection.IsActive(276))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(277))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.LRBrace_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(278))
                {
                    // The LR gusset-side hole type and slot (278–279) come from LRGusset_
                    // properties, as in the other three braces.
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003C, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(279))
                {
                    Reporter.Value(AISCStrings.LABEL_MAR_0000003D, LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(280))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LRBrace_DC_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(281))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBrace_DC_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(282))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(283))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(284))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(285))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(286))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.LRBrace_DC_TieRod_PlateMaterial);
                }
                if (mConnection.IsActive(287))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000037, mConnection.LRBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(288))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LRBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(289))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBrace_DC_TieRod_Weld);
                }
                if (mConnection.IsActive(290))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000030, mConnection.LRBrace_DC_TieRod_WeldD.ToString());
                }
                if (mConnection.IsActive(291))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LRBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(292))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LRBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(293))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016F, mConnection.LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(294))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000170, mConnection.LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(295))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000171, mConnection.LRBrace_DC_Weld);
                }
                if (mConnection.IsActive(296))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBrace_DC_Weld_D.ToString());
                }
                if (mConnection.IsActive(297))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000173, mConnection.LRBrace_DC_s.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(298))
                {
                    // The LR end connection type at 298 is UR's 82 plus 216.
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001E, LanguageReport.Description(mConnection.LRBrace_DC_EndConnectionType));
                }
                if (mConnection.IsActive(299))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_0000001F, LanguageReport.Description(mConnection.LRBrace_DC_EndTeeConnectorType));
                }
                if (mConnection.IsActive(300))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
                }
                if (mConnection.IsActive(301))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LRBrace_DC_EndTeeSection);
                }
                if (mConnection.IsActive(302))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LRBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(303))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000034, mConnection.LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(304))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LRBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(305))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_DC_EndPlateMaterial);
                }
                if (mConnection.IsActive(306))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000020, mConnection.LRBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(307))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LRBrace_DC_CoverPlatesMaterial);
                }
                if (mConnection.IsActive(308))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000036, mConnection.LRBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(309))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000037, mConnection.LRBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(310))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBrace_DC_EndWeld);
                }
                if (mConnection.IsActive(311))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000172, mConnection.LRBrace_DC_EndWeld_D.ToString());
                }
                if (mConnection.IsActive(312))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.LRBrace_DC_EndWeldType));
                }
                if (mConnection.IsActive(313))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_0000003A, mConnection.LRBrace_DC_EndTeeStemFlangeWeldD.ToString());
                }
                if (mConnection.IsActive(314))
                {
                    Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LRBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(315))
                {
                    Reporter.Value(AISCStrings.LABEL_JOA_00000021, mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                // LR claw subtitle, indices 316–327, in the same row order as the UR claw block.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D);
                if (mConnection.IsActive(316))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LRBrace_Claw_Angle);
                }
                if (mConnection.IsActive(317))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_Claw_Material);
                }
                if (mConnection.IsActive(318))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
                }
                if (mConnection.IsActive(319))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBrace_Claw_Bolts_bolt);
                }
                if (mConnection.IsActive(320))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(321))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(322))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(323))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000175, mConnection.LRBrace_Claw_Gage.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(324))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(325))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(326))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000176, mConnection.LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(327))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
                // LR splice subtitle. Its order matches UR and LL, with the bolt, hole type and
                // slot (329–331) directly after the material.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E);
                if (mConnection.LowerRightBraceSplicePlatesDescription_Visible())
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000002, mJoint.LowerRightBraceSplicePlatesDescription);
                }
                if (mConnection.IsActive(328))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBrace_Splice_Material);
                }
                if (mConnection.IsActive(329))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBrace_Splice_Bolts_bolt);
                }
                if (mConnection.IsActive(330))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_HT));
                }
                if (mConnection.IsActive(331))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot));
                }
                if (mConnection.IsActive(332))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BC, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
                }
                if (mConnection.IsActive(333))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000001BD, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
                }
                if (mConnection.IsActive(334))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(335))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(336))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(337))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(338))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LRBrace_Splice_t.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(339))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LRBrace_Splice_Double.ToYesNoString());
                }
                if (mConnection.IsActive(340))
                {
                    Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
                }

                // Closes the LR splice subtitle. The next TitleEnd ends the LR brace group.
                Reporter.TitleEnd();
                Reporter.TitleEnd();
                #endregion
            }
            // Final close of the plate section opened with LABEL_SCR_0000024D. Every level opened
            // in Run is now closed, so the reporter is back at the depth it had on entry.
            Reporter.TitleEnd();
            #endregion
        }
    }
}
