/*
 * Writes a report of a GussetPlateTGB connection to an IDataReporterCallback by walking a fixed
 * sequence of nested titled sections. Run reads nearly everything from the connection given to the
 * constructor, and reads only four custom plate lengths from the TrussGussetBranchesJoint. Each
 * picture row is gated by a *_Visible method on the connection, and each value row by IsActive
 * with an integer index that rises through the method. Every TitleBegin has a matching TitleEnd,
 * so the nesting is balanced when Run finishes normally. Headings are written even when every row
 * beneath them is filtered out.
 */
namespace ENConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;

    using ENConnectionDesign.Connections;

    using General.Core;

    /// <summary>
    /// Implements IConnectionDataReport for one connection instance. Both inputs are fixed at
    /// construction, and all output comes from a single call to Run. Run changes none of the
    /// object's state, so a second call on the same instance makes the same reporter calls again,
    /// provided the connection and joint return the same answers as before.
    /// </summary>
    public class GussetPlateTGB_Report : IConnectionDataReport
    {
        #region Members

        /// <summary>
        /// Every row filter goes through this reference: the IsActive index checks and the
        /// *_Visible picture checks. So does almost every reported property. It is readonly and is
        /// set only in the constructor, which does not check it. A null argument therefore surfaces
        /// as an exception at the first picture check inside Run, not at construction.
        /// </summary>
        private readonly GussetPlateTGB mConnection;
        /// <summary>
        /// Read in only four places: the custom upper and lower gusset plate vertical and
        /// horizontal lengths in the two plate sections near the end of Run. Those reads sit behind
        /// the connection's *_Visible checks. A null joint therefore fails only when one of those
        /// checks returns true, and is otherwise never dereferenced.
        /// </summary>
        private readonly TrussGussetBranchesJoint mJoint;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the two arguments without validation. Nothing is read from them here; all reading
        /// happens when Run executes, so the report reflects their state at that time and not at
        /// construction.
        /// </summary>
        public GussetPlateTGB_Report(GussetPlateTGB Connection, TrussGussetBranchesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        #endregion

        /// <summary>
        /// Emits the whole report in one pass. The order is: a pictures section with two
        /// heading-only siblings, a section of three heading-only titles, the branch presence flags
        /// with chord and per-branch geometry, and a final block for the two gusset plates and each
        /// branch's connection details. The callback must accept nested TitleBegin/TitleEnd pairs,
        /// because the deepest rows sit four titles down. Nothing is caught here, so an exception
        /// from a property, a formatter or the reporter leaves the nesting open at whatever depth
        /// it had reached.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the outer title of the pictures section. It is closed by the second of two
            // consecutive TitleEnd calls after the heading-only titles, which brings the depth
            // back to zero before the next top-level section begins.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000094);
            // A second level, opened with empty text directly inside the outer title. The same
            // labelled-then-empty pair also opens the next two top-level sections. In the first
            // two sections the pair is closed by two consecutive TitleEnd calls. In the third,
            // only the empty-text level closes early, and the outer title stays open across all
            // branch geometry.
            Reporter.TitleBegin(string.Empty);

            // Sub-title that holds every picture. It stays open across all the Bitmap calls and
            // closes at the single TitleEnd after the last check, so the pictures are its only
            // children.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000097);

            // Each picture check is an independent if, not an else-if chain. One report may
            // therefore contain several pictures, or none when every *_Visible call returns false;
            // in that case this sub-title is still opened and closed with nothing inside. The file
            // name is always the predicate name with _Visible replaced by .bmp, for example
            // TGB1Br_Visible gates TGB1Br.bmp.
            if (mConnection.TGB1Br_Visible())
            {
                // The first Bitmap argument is an empty string for every picture, and the second
                // is a bare file name with no directory part. Turning that name into an image is
                // left to the IDataReporterCallback implementation.
                Reporter.Bitmap(string.Empty, "TGB1Br.bmp");
            }

            if (mConnection.TGB2Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB2Br.bmp");
            }

            if (mConnection.TGB3Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB3Br.bmp");
            }

            if (mConnection.TGB4Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB4Br.bmp");
            }

            if (mConnection.TGB5Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB5Br.bmp");
            }

            if (mConnection.TGB6Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB6Br.bmp");
            }

            // From here the picture names carry two digits. Three-digit names start at TGB123Br,
            // four-digit at TGB1234Br, five-digit at TGB12345Br, and the single six-digit name is
            // TGB123456Br. Within each length the names run in ascending order. This fixed order
            // is the order in which pictures appear when more than one is visible.
            if (mConnection.TGB12Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB12Br.bmp");
            }

            if (mConnection.TGB13Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB13Br.bmp");
            }

            if (mConnection.TGB14Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB14Br.bmp");
            }

            if (mConnection.TGB15Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB15Br.bmp");
            }

            if (mConnection.TGB16Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB16Br.bmp");
            }

            if (mConnection.TGB23Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB23Br.bmp");
            }

            if (mConnection.TGB24Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB24Br.bmp");
            }

            if (mConnection.TGB25Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB25Br.bmp");
            }

            if (mConnection.TGB26Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB26Br.bmp");
            }

            if (mConnection.TGB34Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB34Br.bmp");
            }

            if (mConnection.TGB35Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB35Br.bmp");
            }

            if (mConnection.TGB36Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB36Br.bmp");
            }

            if (mConnection.TGB45Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB45Br.bmp");
            }

            if (mConnection.TGB46Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB46Br.bmp");
            }

            if (mConnection.TGB56Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB56Br.bmp");
            }

            // Three-digit combinations start here. Within every name the digits increase from left
            // to right. Nothing loops over the names, so a new combination needs its own if here,
            // with the .bmp name matching its predicate.
            if (mConnection.TGB123Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB123Br.bmp");
            }

            if (mConnection.TGB124Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB124Br.bmp");
            }

            if (mConnection.TGB125Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB125Br.bmp");
            }

            if (mConnection.TGB126Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB126Br.bmp");
            }

            if (mConnection.TGB134Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB134Br.bmp");
            }

            if (mConnection.TGB135Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB135Br.bmp");
            }

            if (mConnection.TGB136Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB136Br.bmp");
            }

            if (mConnection.TGB145Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB145Br.bmp");
            }

            if (mConnection.TGB146Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB146Br.bmp");
            }

            if (mConnection.TGB156Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB156Br.bmp");
            }

            if (mConnection.TGB234Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB234Br.bmp");
            }

            if (mConnection.TGB235Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB235Br.bmp");
            }

            if (mConnection.TGB236Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB236Br.bmp");
            }

            if (mConnection.TGB245Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB245Br.bmp");
            }

            if (mConnection.TGB246Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB246Br.bmp");
            }

            if (mConnection.TGB256Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB256Br.bmp");
            }

            if (mConnection.TGB346Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB346Br.bmp");
            }

            if (mConnection.TGB356Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB356Br.bmp");
            }

            if (mConnection.TGB456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB456Br.bmp");
            }

            // Four-digit combinations follow, still in ascending order. The checks are written out
            // one by one, so the pictures this method can emit are exactly the file names spelled
            // in this block and no others.
            if (mConnection.TGB1234Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1234Br.bmp");
            }

            if (mConnection.TGB1235Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1235Br.bmp");
            }

            if (mConnection.TGB1236Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1236Br.bmp");
            }

            if (mConnection.TGB1245Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1245Br.bmp");
            }

            if (mConnection.TGB1256Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1256Br.bmp");
            }

            if (mConnection.TGB1346Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1346Br.bmp");
            }

            if (mConnection.TGB1456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB1456Br.bmp");
            }

            if (mConnection.TGB2345Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB2345Br.bmp");
            }

            if (mConnection.TGB3456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB3456Br.bmp");
            }

            if (mConnection.TGB12345Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB12345Br.bmp");
            }

            if (mConnection.TGB12346Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB12346Br.bmp");
            }

            if (mConnection.TGB12356Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB12356Br.bmp");
            }

            if (mConnection.TGB12456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB12456Br.bmp");
            }

            if (mConnection.TGB13456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB13456Br.bmp");
            }

            if (mConnection.TGB23456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB23456Br.bmp");
            }

            // The six-digit case is the last check. After it the pictures sub-title is closed,
            // whatever number of images was emitted.
            if (mConnection.TGB123456Br_Visible())
            {
                Reporter.Bitmap(string.Empty, "TGB123456Br.bmp");
            }

            // Closes the pictures sub-title. The empty-text level and the outer title stay open,
            // so the two titles that follow become siblings of the pictures sub-title.
            Reporter.TitleEnd();

            // Two titles opened and immediately closed. They appear as headings with no rows
            // beneath them, after the pictures and inside the same empty-text level. No connection
            // data is read for them.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000084);
            Reporter.TitleEnd();

            // These two calls close the empty-text level and then the outer pictures title,
            // returning the depth to zero. Without either one, every later section would nest
            // inside the pictures section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Second top-level section. It opens with the same labelled-then-empty-text pair,
            // contains three heading-only titles, and is closed back to depth zero by the two
            // TitleEnd calls after them. It reads nothing from the connection, so its output is
            // the same for every connection.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000095);
            Reporter.TitleBegin(string.Empty);

            // LABEL_SCR_00000087 heads the first of these empty titles. The same label returns
            // later as the sub-title for property rows: under the chord, under each branch's
            // geometry, and under each branch's connection details.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000088);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000089);
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Third top-level section. Unlike the first two, its outer title is not closed after
            // the presence flags. Only the inner two levels close there, and the outer title stays
            // open around the chord and the six branch geometry sections until the single TitleEnd
            // after the last branch.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(string.Empty);

            // Holds up to six rows, one per branch presence flag, using indices 38 to 43 in the
            // order URBranch, UBranch, ULBranch, LLBranch, LBranch, LRBranch. Each row has its own
            // IsActive gate, independent of the flag's value. A flag row can therefore be hidden
            // even when the flag is true, and shown even when it is false.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BF);

            // IsActive takes a literal integer before every value row. The indices run upward with
            // no gaps, from 38 here to 535 at the last row of the method, and each is used once. A
            // row is written only when its call returns true. For example, if IsActive(38) returns
            // false, the URBranch row is absent and the check for 39 still runs. What each number
            // selects is decided by IsActive on the connection, not here.
            if (mConnection.IsActive(38)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000007, BooleanExtension.ToYesNoString(mConnection.HasURBranch));
            if (mConnection.IsActive(39)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000008, BooleanExtension.ToYesNoString(mConnection.HasUBranch));
            if (mConnection.IsActive(40)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000009, BooleanExtension.ToYesNoString(mConnection.HasULBranch));
            if (mConnection.IsActive(41)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000A, BooleanExtension.ToYesNoString(mConnection.HasLLBranch));
            if (mConnection.IsActive(42)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000B, BooleanExtension.ToYesNoString(mConnection.HasLBranch));
            if (mConnection.IsActive(43)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000C, BooleanExtension.ToYesNoString(mConnection.HasLRBranch));

            // Closes the presence sub-title and then the empty-text level, leaving only this
            // section's outer title open. The chord and branch geometry sections below therefore
            // open one level deep inside it.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Chord section: four rows with indices 44 to 47 under a LABEL_SCR_00000087 sub-title.
            // Section and material go to Value unconverted, the flange position goes through
            // LanguageReport.Description, and the rotation flag goes through ToYesNoString. The
            // chord has no LABEL_SCR_000001C0 sub-title, unlike each branch.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001C);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            // Chord_Section and Chord_Material go to Reporter.Value without any formatting call,
            // unlike the lengths, flags and descriptions elsewhere. How they appear as text is
            // decided inside the reporter's Value method.
            if (mConnection.IsActive(44)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.Chord_Section);
            if (mConnection.IsActive(45)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.Chord_Material);
            // SupportingMemberFlangePosition is turned into text by LanguageReport.Description.
            // The same helper converts branch rotation and, further down, welded choice, end
            // connection type, tee connector type, end weld type and the bolt hole settings.
            if (mConnection.IsActive(46)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000D, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.SupportingMemberFlangePosition));
            // ChordSectionRotated is the last chord row. As a flag it goes through ToYesNoString,
            // and its index, 47, ends the chord run, so URBranch geometry starts at 48.
            if (mConnection.IsActive(47)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000E, BooleanExtension.ToYesNoString(mConnection.ChordSectionRotated));

            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // URBranch geometry. The title reuses LABEL_JOA_00000007, the label of the URBranch
            // presence row, and the six branch sections use JOA_07 to JOA_0C in the same order as
            // the presence rows. Each branch section has a properties sub-title and a
            // LABEL_SCR_000001C0 sub-title. Both open even when every row inside is inactive, so a
            // branch whose presence flag is false still produces its headings.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000007);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            // Section, material, slope angle and rotation take indices 48 to 51. Each branch
            // geometry block spans 11 indices, so the same rows start at 59 for UBranch, 70 for
            // ULBranch, 81 for LLBranch, 92 for LBranch and 103 for LRBranch.
            if (mConnection.IsActive(48)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.URBranch_Section);
            if (mConnection.IsActive(49)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.URBranch_Material);
            // The slope angle is formatted directly by DoubleExtension.ToSmartString, with no
            // ToUnitSystem step. It is therefore written as the property holds it, while the
            // lengths in the next sub-title are converted first.
            if (mConnection.IsActive(50)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000F, DoubleExtension.ToSmartString(mConnection.URBranch_SlopeAngle));
            // Rotation is turned into text by LanguageReport.Description. The three flags that
            // follow, OSL, LSOG and Invert, become text through ToYesNoString and use indices 52
            // to 54.
            if (mConnection.IsActive(51)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000010, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_Rotation));

            // OSL and LSOG use LABEL_JOA_00000011 and LABEL_JOA_00000012, and Invert uses
            // LABEL_SCR_0000019F. Every branch geometry section uses the same three labels for
            // these flags, in the same order.
            if (mConnection.IsActive(52)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000011, BooleanExtension.ToYesNoString(mConnection.URBranch_OSL));
            if (mConnection.IsActive(53)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000012, BooleanExtension.ToYesNoString(mConnection.URBranch_LSOG));
            if (mConnection.IsActive(54)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000019F, BooleanExtension.ToYesNoString(mConnection.URBranch_Invert));

            Reporter.TitleEnd();

            // The branch's second sub-title, LABEL_SCR_000001C0, holds four length rows. It is a
            // sibling of the properties sub-title, because the TitleEnd just above closed that one
            // first.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C0);

            // Each length row follows the same chain: the property is converted with ToUnitSystem,
            // then formatted by ToSmartString, then passed to Value. The work-point offset and the
            // three gusset plate lengths Le, LeS and LeI use indices 55 to 58.
            if (mConnection.IsActive(55)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000013, mConnection.URBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000014, mConnection.URBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000015, mConnection.URBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000016, mConnection.URBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());

            // Closes the LABEL_SCR_000001C0 sub-title. The next TitleEnd closes the branch title,
            // so each branch geometry section uses exactly three TitleBegin and three TitleEnd
            // calls.
            Reporter.TitleEnd();

            // Closes the URBranch title. Both sub-titles are already closed, so the depth returns
            // to the third section's outer title before UBranch opens.
            Reporter.TitleEnd();


            // UBranch geometry repeats the URBranch layout row for row with the U prefix and
            // indices 59 to 69. The six branch sections are written out separately, so a change to
            // one branch's rows has to be repeated by hand in each of the others, with every index
            // kept unique.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000008);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(59)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.UBranch_Section);
            if (mConnection.IsActive(60)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_Material);
            if (mConnection.IsActive(61)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000F, DoubleExtension.ToSmartString(mConnection.UBranch_SlopeAngle));
            if (mConnection.IsActive(62)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000010, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_Rotation));

            if (mConnection.IsActive(63)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000011, BooleanExtension.ToYesNoString(mConnection.UBranch_OSL));
            if (mConnection.IsActive(64)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000012, BooleanExtension.ToYesNoString(mConnection.UBranch_LSOG));
            if (mConnection.IsActive(65)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000019F, BooleanExtension.ToYesNoString(mConnection.UBranch_Invert));

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C0);

            if (mConnection.IsActive(66)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000013, mConnection.UBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(67)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000014, mConnection.UBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(68)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000015, mConnection.UBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(69)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000016, mConnection.UBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // ULBranch geometry, indices 70 to 80, in the same shape. Its title uses
            // LABEL_JOA_00000009, the label of the ULBranch presence row.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000009);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(70)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.ULBranch_Section);
            if (mConnection.IsActive(71)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ULBranch_Material);
            if (mConnection.IsActive(72)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000F, DoubleExtension.ToSmartString(mConnection.ULBranch_SlopeAngle));
            if (mConnection.IsActive(73)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000010, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_Rotation));

            if (mConnection.IsActive(74)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000011, BooleanExtension.ToYesNoString(mConnection.ULBranch_OSL));
            if (mConnection.IsActive(75)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000012, BooleanExtension.ToYesNoString(mConnection.ULBranch_LSOG));
            if (mConnection.IsActive(76)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000019F, BooleanExtension.ToYesNoString(mConnection.ULBranch_Invert));

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C0);

            if (mConnection.IsActive(77)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000013, mConnection.ULBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(78)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000014, mConnection.ULBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(79)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000015, mConnection.ULBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(80)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000016, mConnection.ULBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleEnd();



            // LLBranch geometry with indices 81 to 91 under LABEL_JOA_0000000A. The blank lines
            // around these sections are only spacing; the TitleBegin and TitleEnd calls alone fix
            // the nesting.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000A);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(81)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LLBranch_Section);
            if (mConnection.IsActive(82)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LLBranch_Material);
            if (mConnection.IsActive(83)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000F, DoubleExtension.ToSmartString(mConnection.LLBranch_SlopeAngle));
            if (mConnection.IsActive(84)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000010, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_Rotation));

            if (mConnection.IsActive(85)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000011, BooleanExtension.ToYesNoString(mConnection.LLBranch_OSL));
            if (mConnection.IsActive(86)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000012, BooleanExtension.ToYesNoString(mConnection.LLBranch_LSOG));
            if (mConnection.IsActive(87)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000019F, BooleanExtension.ToYesNoString(mConnection.LLBranch_Invert));

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C0);

            if (mConnection.IsActive(88)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000013, mConnection.LLBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(89)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000014, mConnection.LLBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(90)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000015, mConnection.LLBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(91)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000016, mConnection.LLBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleEnd();



            // LBranch geometry with indices 92 to 102 under LABEL_JOA_0000000B, with the same row
            // order and formatting as the other branches.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000B);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(92)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LBranch_Section);
            if (mConnection.IsActive(93)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_Material);
            if (mConnection.IsActive(94)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000F, DoubleExtension.ToSmartString(mConnection.LBranch_SlopeAngle));
            if (mConnection.IsActive(95)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000010, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_Rotation));

            if (mConnection.IsActive(96)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000011, BooleanExtension.ToYesNoString(mConnection.LBranch_OSL));
            if (mConnection.IsActive(97)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000012, BooleanExtension.ToYesNoString(mConnection.LBranch_LSOG));
            if (mConnection.IsActive(98)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000019F, BooleanExtension.ToYesNoString(mConnection.LBranch_Invert));

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C0);

            if (mConnection.IsActive(99)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000013, mConnection.LBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(100)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000014, mConnection.LBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(101)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000015, mConnection.LBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(102)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000016, mConnection.LBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleEnd();



            // LRBranch geometry, the last branch, with indices 103 to 113 under
            // LABEL_JOA_0000000C. Its closing TitleEnd returns to the third section's outer title,
            // which the following call closes.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000C);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(103)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LRBranch_Section);
            if (mConnection.IsActive(104)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LRBranch_Material);
            if (mConnection.IsActive(105)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000F, DoubleExtension.ToSmartString(mConnection.LRBranch_SlopeAngle));
            if (mConnection.IsActive(106)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000010, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_Rotation));

            if (mConnection.IsActive(107)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000011, BooleanExtension.ToYesNoString(mConnection.LRBranch_OSL));
            if (mConnection.IsActive(108)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000012, BooleanExtension.ToYesNoString(mConnection.LRBranch_LSOG));
            if (mConnection.IsActive(109)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000019F, BooleanExtension.ToYesNoString(mConnection.LRBranch_Invert));

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C0);

            if (mConnection.IsActive(110)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000013, mConnection.LRBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(111)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000014, mConnection.LRBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(112)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000015, mConnection.LRBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(113)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000016, mConnection.LRBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleEnd();


            // Closes the third top-level section, opened with LABEL_SCR_00000096. The depth is now
            // zero, and everything after this point sits inside one last top-level title.
            Reporter.TitleEnd();



            // Final top-level section. It holds the two gusset plate sections and then one
            // connection-details block per branch. Only the very last call of the method closes
            // it, so all eight of those blocks nest inside it.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C2);

            // First plate section. It reads the UBranch_GussetPlate_* properties, the joint's
            // upper custom lengths and the UChordCnx weld properties. A LABEL_SCR_000001C3
            // sub-title holds the plate rows and a LABEL_JOA_0000001B sub-title holds the weld
            // rows. The second plate section mirrors this layout with LBranch, lower and LChordCnx
            // counterparts.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001D);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C3);
            // Thickness, material, vertical and horizontal length and WPY use indices 114 to 118.
            // Thickness, the two lengths and WPY pass through ToUnitSystem and ToSmartString;
            // material goes to Value unconverted.
            if (mConnection.IsActive(114)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001AA, mConnection.UBranch_GussetPlate_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(115)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_GussetPlate_Material);
            // The vertical and horizontal length rows here share LABEL_JOA_00000017 and
            // LABEL_JOA_00000018 with the custom-length rows that follow. When an IsActive row and
            // its custom counterpart are both shown, two rows with the same label appear: one from
            // the connection and one from the joint.
            if (mConnection.IsActive(116)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000017, mConnection.UBranch_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(117)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000018, mConnection.UBranch_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(118)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000019, mConnection.UBranch_GussetPlate_WPY.ToUnitSystem().ToSmartString());

            // Custom gusset plate dimensions
            if (mConnection.UpperGussetPlateVerticalLength_Visible()) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000017, Bentley.Structural.Units.Quantity.FromSample(mJoint.UpperGussetPlateVerticalLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // Like the row above it, this custom length is gated by a *_Visible method, not by
            // IsActive. These rows are the only ones that read mJoint. The joint's stored number
            // is passed to Quantity.FromSample together with a sample parsed from the "0 mm"
            // persistence string, which is how a unit is supplied before ToUnitSystem and
            // ToSmartString. The parse runs only when the row is shown, because the argument is
            // inside the if.
            if (mConnection.UpperGussetPlateHorizontalLength_Visible()) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000018, Bentley.Structural.Units.Quantity.FromSample(mJoint.UpperGussetPlateHorizontalLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            // Weld sub-title for the first plate. The weld (index 119) goes to Value unconverted,
            // and its size (index 120) is converted and formatted as a length.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001B);
            if (mConnection.IsActive(119)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000155, mConnection.UChordCnx_DW_BP_welds_Weld);
            // LABEL_SCR_0000005E, the weld size label here, also labels the tie-rod weld size and
            // the branch weld size rows in every branch's connection details.
            if (mConnection.IsActive(120)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.UChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Closes the first plate section. The second plate section opens at the same depth,
            // directly inside the final top-level title.
            Reporter.TitleEnd();





            // Second plate section, with the same shape as the first. It reads
            // LBranch_GussetPlate_* properties, the joint's lower custom lengths and the LChordCnx
            // weld, using indices 121 to 127.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001E);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C3);

            if (mConnection.IsActive(121)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001AA, mConnection.LBranch_GussetPlate_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(122)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_GussetPlate_Material);
            if (mConnection.IsActive(123)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000017, mConnection.LBranch_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(124)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000018, mConnection.LBranch_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(125)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000019, mConnection.LBranch_GussetPlate_WPY.ToUnitSystem().ToSmartString());

            // Custom gusset plate dimensions
            if (mConnection.LowerGussetPlateVerticalLength_Visible()) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000017, Bentley.Structural.Units.Quantity.FromSample(mJoint.LowerGussetPlateVerticalLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // The lower horizontal custom length mirrors the upper one, including the "0 mm"
            // sample. Both lower rows are gated by LowerGussetPlate*_Visible on the connection and
            // read the Lower* properties of the joint.
            if (mConnection.LowerGussetPlateHorizontalLength_Visible()) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000018, Bentley.Structural.Units.Quantity.FromSample(mJoint.LowerGussetPlateHorizontalLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            // Weld rows for the second plate, indices 126 and 127, under the same
            // LABEL_JOA_0000001B label as the first plate's weld rows.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001B);
            if (mConnection.IsActive(126)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000155, mConnection.LChordCnx_DW_BP_welds_Weld);
            if (mConnection.IsActive(127)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LChordCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Closes the second plate section. Each of the six branch blocks that follow opens
            // three titles and closes them all, so the depth stays at one level, inside the final
            // top-level title.
            Reporter.TitleEnd();


            // URBranch connection details. The branch title, LABEL_JOA_00000007 again, contains a
            // LABEL_JOA_0000001F title. Inside that are three sibling sub-titles: general rows
            // under LABEL_SCR_00000087, rows from URBranch_Claw_* under LABEL_JOA_00000036, and
            // rows from URBranch_Splice_* under LABEL_JOA_00000037. All three open whether or not
            // any row inside them is active.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000007);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001F);
            // The general sub-title holds 43 rows with indices 128 to 170. In order they cover the
            // welded choice, end connection type, s value, angle and plate flags, end tee, end
            // plate, cover plates, end welds, bolts, tie-rod plate, toe and heel lengths, and the
            // branch weld.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            // LanguageReport.Description converts DC_Welded and EndConnectionType here, and
            // further down EndTeeConnectorType, EndWeldType and the _HT and _VertSlot bolt
            // settings. Every other row uses ToYesNoString, ToString, ToUnitSystem with
            // ToSmartString, or no conversion.
            if (mConnection.IsActive(128)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_DC_Welded));
            if (mConnection.IsActive(129)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B3, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_DC_EndConnectionType));
            // URBranch_s has no DC in its name, unlike its neighbours. It shares
            // LABEL_SER_00000008 with the tie-rod setback row further down, and both are lengths
            // converted with ToUnitSystem before formatting.
            if (mConnection.IsActive(130)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.URBranch_s.ToUnitSystem().ToSmartString());

            // WithAngles and WithPlates are separate flags with their own indices, 131 and 132.
            // Nothing here relates one to the other; each row reports whatever value the
            // connection holds, subject only to its own IsActive gate.
            if (mConnection.IsActive(131)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B1, BooleanExtension.ToYesNoString(mConnection.URBranch_WithAngles));
            if (mConnection.IsActive(132)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B2, BooleanExtension.ToYesNoString(mConnection.URBranch_WithPlates));

            // LABEL_SCR_00000049 labels the tee material here. It also labels the end plate,
            // tie-rod plate, claw, splice, chord, branch section and gusset plate material rows;
            // only the cover plates material row uses a different label.
            if (mConnection.IsActive(133)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B4, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_DC_EndTeeConnectorType));
            if (mConnection.IsActive(134)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.URBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(135)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.URBranch_DC_EndTeeSection);
            // Tee plate thickness (LABEL_SER_00000009) and flange plate thickness
            // (LABEL_SER_0000000A) are separate properties with separate indices, 136 and 137, and
            // both are formatted as lengths.
            if (mConnection.IsActive(136)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000009, mConnection.URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(137)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000A, mConnection.URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());

            // End plate material and thickness take indices 138 and 139. The thickness label,
            // LABEL_SCR_000000AA, also labels the splice thickness row in this branch's splice
            // sub-title.
            if (mConnection.IsActive(138)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.URBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(139)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

            // Cover plate rows, indices 140 to 142. Material goes to Value unconverted; splice gap
            // and thickness are converted and formatted as lengths.
            if (mConnection.IsActive(140)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000B, mConnection.URBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(141)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000C, mConnection.URBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(142)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000D, mConnection.URBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());

            // End weld group, indices 143 to 147. The weld goes to Value unconverted, its size and
            // the tee stem-to-flange weld size are lengths, and the weld type goes through
            // Description. The last row reads URBranchDirectlyBoltedEndPlateSlottedWeldLength, the
            // only property in this block with no underscore after the branch prefix.
            if (mConnection.IsActive(143)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.URBranch_DC_EndWeld);
            if (mConnection.IsActive(144)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001A, mConnection.URBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(145)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000F, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_DC_EndWeldType));
            if (mConnection.IsActive(146)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000010, mConnection.URBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(147)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001B, mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

            // Bolt group, indices 148 to 158. The first two hole-setting rows read
            // URBranch_DC_Bolts_*. The next two read URGusset_DC_Bolts_* under LABEL_SER_00000014
            // and LABEL_SER_00000015, so branch-side and gusset-side hole settings appear as
            // separate rows.
            if (mConnection.IsActive(148)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.URBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(149)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(150)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(151)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000014, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(152)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000015, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URGusset_DC_Bolts_bolt_VertSlot));
            // Column and row counts are written with plain ToString, not ToUnitSystem, so no unit
            // is attached. The spacings and edge distances after them go through the length chain.
            if (mConnection.IsActive(153)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.URBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(154)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.URBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(155)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(156)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            // Leh and Lev, indices 157 and 158, end the bolt group. LABEL_SCR_000001B9 and
            // LABEL_SCR_000001BA label them here and also label the splice Leh and Lev rows.
            if (mConnection.IsActive(157)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.URBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(158)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.URBranch_DC_Lev.ToUnitSystem().ToSmartString());

            // Tie-rod group, indices 159 to 165. It ends with URBranch_FlattenedEndClearance,
            // which has neither DC nor TieRod in its name but falls in this run of indices and is
            // formatted like the other lengths.
            if (mConnection.IsActive(159)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.URBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(160)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000016, mConnection.URBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(161)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.URBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            // The tie-rod weld follows the usual weld pattern. The weld goes to Value unconverted
            // under LABEL_SCR_0000005D, the end weld's label, and its size and length follow as
            // converted lengths.
            if (mConnection.IsActive(162)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.URBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(163)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.URBranch_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(164)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000017, mConnection.URBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(165)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000018, mConnection.URBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());

            // Toe and heel lengths, indices 166 and 167, sit between the tie-rod group and the
            // branch weld group, each under its own label.
            if (mConnection.IsActive(166)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BB, mConnection.URBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(167)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BC, mConnection.URBranch_DC_Heel_L.ToUnitSystem().ToSmartString());

            // Last three general rows, indices 168 to 170: the branch weld unconverted, its size,
            // and URBranch_DC_s. URBranch_DC_s is a different property from URBranch_s near the
            // top of this sub-title, although both are lengths.
            if (mConnection.IsActive(168)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001E, mConnection.URBranch_DC_Weld);
            if (mConnection.IsActive(169)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.URBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(170)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000019, mConnection.URBranch_DC_s.ToUnitSystem().ToSmartString());

            // Closes the general sub-title, so the claw sub-title opens as its sibling inside the
            // LABEL_JOA_0000001F title.
            Reporter.TitleEnd();

            // Claw sub-title, twelve rows with indices 171 to 182. Angle and material come first,
            // unconverted, then the LSOGus flag via ToYesNoString. They are followed by the bolt,
            // row count, gage, vertical spacing, two hole settings, two edge distances, and the
            // eccentricity under LABEL_GON_0000001D.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000036);
            // URBranch_Claw_Angle goes to Value unconverted, like the section and material rows.
            // It is not passed through DoubleExtension as the branch slope angle is.
            if (mConnection.IsActive(171)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002B, mConnection.URBranch_Claw_Angle);

            if (mConnection.IsActive(172)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.URBranch_Claw_Material);
            if (mConnection.IsActive(173)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002C, BooleanExtension.ToYesNoString(mConnection.URBranch_Claw_LSOGus));

            // Claw bolts report a row count but no column count, and a single spacing, Bolts_spaV,
            // which comes after the gage length row.
            if (mConnection.IsActive(174)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.URBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(175)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.URBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(176)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002E, mConnection.URBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(177)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(178)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(179)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(180)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.URBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(181)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001F, mConnection.URBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            // LABEL_GON_0000001D labels the claw eccentricity here and the splice eccentricity at
            // the end of the splice sub-title. Within each branch block it appears only in these
            // two places.
            if (mConnection.IsActive(182)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.URBranch_Claw_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            // Splice sub-title, thirteen rows with indices 183 to 195. The order is material,
            // bolt, column and row counts, two spacings, two edge distances, thickness, two hole
            // settings, the Double flag and the eccentricity.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000037);

            if (mConnection.IsActive(183)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.URBranch_Splice_Material);
            // Splice bolts report both column and row counts and both spacings, as the general
            // bolt group does, each count through ToString and each spacing through the length
            // chain.
            if (mConnection.IsActive(184)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.URBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(185)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.URBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(186)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.URBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(187)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(188)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(189)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.URBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(190)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.URBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(191)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.URBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(192)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(193)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.URBranch_Splice_Bolts_bolt_VertSlot));
            // Splice_Double is the only flag in the splice sub-title. It goes through
            // ToYesNoString under LABEL_JOA_00000035.
            if (mConnection.IsActive(194)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000035, BooleanExtension.ToYesNoString(mConnection.URBranch_Splice_Double));
            if (mConnection.IsActive(195)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.URBranch_Splice_Ecc.ToUnitSystem().ToSmartString());

            // These three TitleEnd calls close the splice sub-title, then the LABEL_JOA_0000001F
            // title, then the URBranch title, returning to the final top-level title. The UBranch
            // block then opens at the same depth.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // UBranch connection details, the same layout as URBranch with the U prefix. Indices
            // run 196 to 263: general 196 to 238, claw 239 to 250, splice 251 to 263. Each branch
            // block spans 68 consecutive indices, so from URBranch at 128 the blocks start at 196,
            // 264, 332, 400 and 468.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000008);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001F);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(196)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_DC_Welded));
            if (mConnection.IsActive(197)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B3, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_DC_EndConnectionType));
            if (mConnection.IsActive(198)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.UBranch_s.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(199)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B1, BooleanExtension.ToYesNoString(mConnection.UBranch_WithAngles));
            if (mConnection.IsActive(200)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B2, BooleanExtension.ToYesNoString(mConnection.UBranch_WithPlates));

            if (mConnection.IsActive(201)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B4, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_DC_EndTeeConnectorType));
            if (mConnection.IsActive(202)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(203)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.UBranch_DC_EndTeeSection);
            if (mConnection.IsActive(204)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000009, mConnection.UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(205)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000A, mConnection.UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(206)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(207)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(208)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000B, mConnection.UBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(209)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000C, mConnection.UBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(210)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000D, mConnection.UBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(211)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.UBranch_DC_EndWeld);
            if (mConnection.IsActive(212)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001A, mConnection.UBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(213)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000F, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_DC_EndWeldType));
            if (mConnection.IsActive(214)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000010, mConnection.UBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(215)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001B, mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(216)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.UBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(217)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(218)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_DC_Bolts_bolt_VertSlot));
            // The gusset-side hole settings for this branch read UGusset_DC_Bolts_* at indices 219
            // and 220. These rows hold the same position in every branch block, 23 and 24 past the
            // block start; for URBranch that gives 151 and 152.
            if (mConnection.IsActive(219)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000014, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(220)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000015, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(221)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.UBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(222)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.UBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(223)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(224)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(225)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.UBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(226)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.UBranch_DC_Lev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(227)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(228)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000016, mConnection.UBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(229)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.UBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(230)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.UBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(231)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.UBranch_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(232)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000017, mConnection.UBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(233)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000018, mConnection.UBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(234)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BB, mConnection.UBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(235)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BC, mConnection.UBranch_DC_Heel_L.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(236)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001E, mConnection.UBranch_DC_Weld);
            if (mConnection.IsActive(237)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.UBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(238)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000019, mConnection.UBranch_DC_s.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();


            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000036);
            // UBranch claw rows start at 239, the block start 196 plus 43, which is the size of
            // the general sub-title. The splice rows start 12 later, at 251.
            if (mConnection.IsActive(239)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002B, mConnection.UBranch_Claw_Angle);

            if (mConnection.IsActive(240)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_Claw_Material);
            if (mConnection.IsActive(241)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002C, BooleanExtension.ToYesNoString(mConnection.UBranch_Claw_LSOGus));

            if (mConnection.IsActive(242)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.UBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(243)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.UBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(244)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002E, mConnection.UBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(245)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(246)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(247)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(248)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.UBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(249)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001F, mConnection.UBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(250)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.UBranch_Claw_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000037);

            if (mConnection.IsActive(251)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.UBranch_Splice_Material);
            if (mConnection.IsActive(252)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.UBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(253)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.UBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(254)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.UBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(255)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(256)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(257)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.UBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(258)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.UBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(259)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.UBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(260)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(261)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.UBranch_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(262)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000035, BooleanExtension.ToYesNoString(mConnection.UBranch_Splice_Double));
            if (mConnection.IsActive(263)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.UBranch_Splice_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // ULBranch connection details, indices 264 to 331. The title reuses
            // LABEL_JOA_00000009, as the ULBranch presence row and geometry title did, so this
            // branch appears under the same heading in all three places.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000009);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001F);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(264)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_DC_Welded));
            if (mConnection.IsActive(265)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B3, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_DC_EndConnectionType));
            if (mConnection.IsActive(266)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.ULBranch_s.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(267)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B1, BooleanExtension.ToYesNoString(mConnection.ULBranch_WithAngles));
            if (mConnection.IsActive(268)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B2, BooleanExtension.ToYesNoString(mConnection.ULBranch_WithPlates));

            if (mConnection.IsActive(269)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B4, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_DC_EndTeeConnectorType));
            if (mConnection.IsActive(270)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ULBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(271)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.ULBranch_DC_EndTeeSection);
            if (mConnection.IsActive(272)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000009, mConnection.ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(273)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000A, mConnection.ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(274)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ULBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(275)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(276)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000B, mConnection.ULBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(277)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000C, mConnection.ULBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(278)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000D, mConnection.ULBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(279)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.ULBranch_DC_EndWeld);
            if (mConnection.IsActive(280)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001A, mConnection.ULBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(281)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000F, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_DC_EndWeldType));
            if (mConnection.IsActive(282)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000010, mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(283)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001B, mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(284)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.ULBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(285)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(286)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_DC_Bolts_bolt_VertSlot));
            // ULGusset_DC_Bolts_* hole settings at indices 287 and 288, again 23 and 24 past the
            // block start of 264.
            if (mConnection.IsActive(287)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000014, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(288)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000015, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(289)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.ULBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(290)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.ULBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(291)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(292)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(293)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.ULBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(294)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.ULBranch_DC_Lev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(295)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ULBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(296)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000016, mConnection.ULBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(297)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.ULBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(298)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.ULBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(299)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.ULBranch_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(300)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000017, mConnection.ULBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(301)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000018, mConnection.ULBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(302)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BB, mConnection.ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(303)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BC, mConnection.ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(304)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001E, mConnection.ULBranch_DC_Weld);
            if (mConnection.IsActive(305)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.ULBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(306)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000019, mConnection.ULBranch_DC_s.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000036);
            if (mConnection.IsActive(307)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002B, mConnection.ULBranch_Claw_Angle);

            if (mConnection.IsActive(308)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ULBranch_Claw_Material);
            if (mConnection.IsActive(309)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002C, BooleanExtension.ToYesNoString(mConnection.ULBranch_Claw_LSOGus));

            if (mConnection.IsActive(310)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.ULBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(311)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.ULBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(312)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002E, mConnection.ULBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(313)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(314)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(315)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(316)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.ULBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(317)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001F, mConnection.ULBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(318)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.ULBranch_Claw_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000037);

            if (mConnection.IsActive(319)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.ULBranch_Splice_Material);
            if (mConnection.IsActive(320)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.ULBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(321)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.ULBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(322)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.ULBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(323)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(324)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(325)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.ULBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(326)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.ULBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(327)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.ULBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(328)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(329)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.ULBranch_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(330)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000035, BooleanExtension.ToYesNoString(mConnection.ULBranch_Splice_Double));
            if (mConnection.IsActive(331)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.ULBranch_Splice_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();





            // LLBranch connection details, indices 332 to 399 under LABEL_JOA_0000000A: general
            // rows 332 to 374, claw 375 to 386, splice 387 to 399.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000A);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001F);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(332)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_DC_Welded));
            if (mConnection.IsActive(333)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B3, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_DC_EndConnectionType));
            if (mConnection.IsActive(334)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.LLBranch_s.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(335)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B1, BooleanExtension.ToYesNoString(mConnection.LLBranch_WithAngles));
            if (mConnection.IsActive(336)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B2, BooleanExtension.ToYesNoString(mConnection.LLBranch_WithPlates));

            if (mConnection.IsActive(337)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B4, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_DC_EndTeeConnectorType));
            if (mConnection.IsActive(338)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LLBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(339)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LLBranch_DC_EndTeeSection);
            if (mConnection.IsActive(340)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000009, mConnection.LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(341)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000A, mConnection.LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(342)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LLBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(343)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(344)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000B, mConnection.LLBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(345)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000C, mConnection.LLBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(346)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000D, mConnection.LLBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(347)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.LLBranch_DC_EndWeld);
            if (mConnection.IsActive(348)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001A, mConnection.LLBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(349)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000F, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_DC_EndWeldType));
            if (mConnection.IsActive(350)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000010, mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(351)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001B, mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(352)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LLBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(353)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(354)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_DC_Bolts_bolt_VertSlot));
            // LLGusset hole settings at indices 355 and 356, which are 332 plus 23 and 24.
            if (mConnection.IsActive(355)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000014, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(356)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000015, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(357)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LLBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(358)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.LLBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(359)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(360)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(361)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LLBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(362)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.LLBranch_DC_Lev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(363)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LLBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(364)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000016, mConnection.LLBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(365)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.LLBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(366)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.LLBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(367)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LLBranch_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(368)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000017, mConnection.LLBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(369)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000018, mConnection.LLBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(370)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BB, mConnection.LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(371)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BC, mConnection.LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(372)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001E, mConnection.LLBranch_DC_Weld);
            if (mConnection.IsActive(373)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LLBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(374)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000019, mConnection.LLBranch_DC_s.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();


            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000036);
            if (mConnection.IsActive(375)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002B, mConnection.LLBranch_Claw_Angle);

            if (mConnection.IsActive(376)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LLBranch_Claw_Material);
            if (mConnection.IsActive(377)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002C, BooleanExtension.ToYesNoString(mConnection.LLBranch_Claw_LSOGus));

            if (mConnection.IsActive(378)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LLBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(379)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LLBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(380)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002E, mConnection.LLBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(381)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(382)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(383)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(384)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LLBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(385)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001F, mConnection.LLBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(386)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.LLBranch_Claw_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000037);

            if (mConnection.IsActive(387)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LLBranch_Splice_Material);
            if (mConnection.IsActive(388)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LLBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(389)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LLBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(390)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.LLBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(391)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(392)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(393)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LLBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(394)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.LLBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(395)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.LLBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(396)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(397)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LLBranch_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(398)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000035, BooleanExtension.ToYesNoString(mConnection.LLBranch_Splice_Double));
            if (mConnection.IsActive(399)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.LLBranch_Splice_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();



            // LBranch connection details, indices 400 to 467 under LABEL_JOA_0000000B. The first
            // row, LBranch_DC_Welded, uses 400, and the last, LBranch_Splice_Ecc, uses 467.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000B);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001F);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(400)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_DC_Welded));
            if (mConnection.IsActive(401)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B3, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_DC_EndConnectionType));
            if (mConnection.IsActive(402)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.LBranch_s.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(403)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B1, BooleanExtension.ToYesNoString(mConnection.LBranch_WithAngles));
            if (mConnection.IsActive(404)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B2, BooleanExtension.ToYesNoString(mConnection.LBranch_WithPlates));

            if (mConnection.IsActive(405)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B4, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_DC_EndTeeConnectorType));
            if (mConnection.IsActive(406)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(407)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LBranch_DC_EndTeeSection);
            if (mConnection.IsActive(408)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000009, mConnection.LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(409)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000A, mConnection.LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(410)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(411)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(412)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000B, mConnection.LBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(413)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000C, mConnection.LBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(414)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000D, mConnection.LBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(415)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.LBranch_DC_EndWeld);
            if (mConnection.IsActive(416)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001A, mConnection.LBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(417)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000F, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_DC_EndWeldType));
            if (mConnection.IsActive(418)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000010, mConnection.LBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(419)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001B, mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(420)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(421)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(422)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_DC_Bolts_bolt_VertSlot));
            // LGusset hole settings at indices 423 and 424. Every index is a literal, so inserting
            // a row in one block renumbers nothing else. Keeping the run consecutive would mean
            // rewriting every literal from that point up to 535.
            if (mConnection.IsActive(423)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000014, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(424)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000015, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(425)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(426)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.LBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(427)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(428)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(429)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(430)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.LBranch_DC_Lev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(431)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(432)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000016, mConnection.LBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(433)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.LBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(434)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.LBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(435)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LBranch_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(436)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000017, mConnection.LBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(437)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000018, mConnection.LBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(438)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BB, mConnection.LBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(439)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BC, mConnection.LBranch_DC_Heel_L.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(440)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001E, mConnection.LBranch_DC_Weld);
            if (mConnection.IsActive(441)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(442)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000019, mConnection.LBranch_DC_s.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();


            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000036);
            if (mConnection.IsActive(443)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002B, mConnection.LBranch_Claw_Angle);

            if (mConnection.IsActive(444)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_Claw_Material);
            if (mConnection.IsActive(445)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002C, BooleanExtension.ToYesNoString(mConnection.LBranch_Claw_LSOGus));

            if (mConnection.IsActive(446)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(447)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(448)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002E, mConnection.LBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(449)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(450)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(451)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(452)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(453)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001F, mConnection.LBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(454)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.LBranch_Claw_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000037);

            if (mConnection.IsActive(455)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LBranch_Splice_Material);
            if (mConnection.IsActive(456)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(457)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(458)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.LBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(459)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(460)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(461)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(462)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.LBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(463)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.LBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(464)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(465)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LBranch_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(466)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000035, BooleanExtension.ToYesNoString(mConnection.LBranch_Splice_Double));
            if (mConnection.IsActive(467)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.LBranch_Splice_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();





            // LRBranch connection details, the last branch block, indices 468 to 535 under
            // LABEL_JOA_0000000C, in the same three-sub-title layout.
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000000C);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000001F);
            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000087);

            if (mConnection.IsActive(468)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_DC_Welded));
            if (mConnection.IsActive(469)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B3, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_DC_EndConnectionType));
            if (mConnection.IsActive(470)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.LRBranch_s.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(471)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B1, BooleanExtension.ToYesNoString(mConnection.LRBranch_WithAngles));
            if (mConnection.IsActive(472)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B2, BooleanExtension.ToYesNoString(mConnection.LRBranch_WithPlates));

            if (mConnection.IsActive(473)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B4, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_DC_EndTeeConnectorType));
            if (mConnection.IsActive(474)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LRBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive(475)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048, mConnection.LRBranch_DC_EndTeeSection);
            if (mConnection.IsActive(476)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000009, mConnection.LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(477)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000A, mConnection.LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(478)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LRBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive(479)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(480)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000B, mConnection.LRBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive(481)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000C, mConnection.LRBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(482)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000D, mConnection.LRBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(483)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.LRBranch_DC_EndWeld);
            if (mConnection.IsActive(484)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001A, mConnection.LRBranch_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(485)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000000F, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_DC_EndWeldType));
            if (mConnection.IsActive(486)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000010, mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(487)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001B, mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(488)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LRBranch_DC_Bolts_bolt);
            if (mConnection.IsActive(489)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(490)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_DC_Bolts_bolt_VertSlot));
            // LRGusset hole settings at indices 491 and 492, which are 468 plus 23 and 24,
            // matching the other branch blocks.
            if (mConnection.IsActive(491)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000014, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_HT));
            if (mConnection.IsActive(492)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000015, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRGusset_DC_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(493)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LRBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive(494)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.LRBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive(495)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(496)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(497)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LRBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(498)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.LRBranch_DC_Lev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(499)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LRBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive(500)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000016, mConnection.LRBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(501)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000008, mConnection.LRBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(502)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005D, mConnection.LRBranch_DC_TieRod_Weld);
            if (mConnection.IsActive(503)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LRBranch_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(504)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000017, mConnection.LRBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(505)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000018, mConnection.LRBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(506)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BB, mConnection.LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(507)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BC, mConnection.LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(508)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001E, mConnection.LRBranch_DC_Weld);
            if (mConnection.IsActive(509)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000005E, mConnection.LRBranch_DC_Weld_Size.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(510)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_00000019, mConnection.LRBranch_DC_s.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();


            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000036);
            // LRBranch claw rows start at 511 (468 plus 43), and its splice rows start at 523 (511
            // plus 12).
            if (mConnection.IsActive(511)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002B, mConnection.LRBranch_Claw_Angle);

            if (mConnection.IsActive(512)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LRBranch_Claw_Material);
            if (mConnection.IsActive(513)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002C, BooleanExtension.ToYesNoString(mConnection.LRBranch_Claw_LSOGus));

            if (mConnection.IsActive(514)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LRBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive(515)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LRBranch_Claw_Bolts_nrow.ToString());
            if (mConnection.IsActive(516)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_0000002E, mConnection.LRBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(517)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(518)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_Claw_Bolts_bolt_HT));
            if (mConnection.IsActive(519)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_Claw_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(520)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LRBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(521)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001F, mConnection.LRBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(522)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.LRBranch_Claw_Ecc.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            Reporter.TitleBegin(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000037);

            if (mConnection.IsActive(523)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049, mConnection.LRBranch_Splice_Material);
            if (mConnection.IsActive(524)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA, mConnection.LRBranch_Splice_Bolts_bolt);
            if (mConnection.IsActive(525)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001C, mConnection.LRBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive(526)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SER_0000001D, mConnection.LRBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive(527)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000116, mConnection.LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(528)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B8, mConnection.LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(529)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001B9, mConnection.LRBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(530)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001BA, mConnection.LRBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(531)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000AA, mConnection.LRBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(532)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012A, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_Splice_Bolts_bolt_HT));
            if (mConnection.IsActive(533)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000012B, ENConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.LRBranch_Splice_Bolts_bolt_VertSlot));
            if (mConnection.IsActive(534)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_JOA_00000035, BooleanExtension.ToYesNoString(mConnection.LRBranch_Splice_Double));
            // LRBranch_Splice_Ecc, at index 535, is the last IsActive check in the method.
            if (mConnection.IsActive(535)) Reporter.Value(ENConnectionDesign.LanguageStrings.ENStrings.LABEL_GON_0000001D, mConnection.LRBranch_Splice_Ecc.ToUnitSystem().ToSmartString());

            // The first three calls close the LRBranch splice sub-title, its LABEL_JOA_0000001F
            // title and the LRBranch title. The fourth closes the final top-level title opened
            // with LABEL_SCR_000001C2, bringing the depth to zero. If anything earlier throws,
            // none of these pending TitleEnd calls run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
