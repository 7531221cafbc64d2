/*
 * Writes the connection report as a fixed sequence of calls on an IDataReporterCallback.
 * TitleBegin and TitleEnd open and close titled groups, Value adds one labelled line, and Bitmap
 * adds a sketch image. Data flows one way, from mConnection (and, for four gusset lengths, mJoint)
 * into the reporter. Each line is first checked with IsActive or a _Visible method and is skipped
 * entirely when that check fails. There are three top-level groups in this order: Base
 * Information, Connection Geometry and Connections, which holds the two chord groups and then six
 * per-branch groups. The reporter tracks nesting only through call order, so every block must
 * leave the depth exactly where it found it.
 */
using System;

using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;

using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// A connection data reporter.
    /// </summary>
    /// <seealso cref="T:ConnectionDesignFramework.Reports.IConnectionDataReport"/>
    public partial class GussetPlateTGB_Report : IConnectionDataReport
   {
      /// <summary>
      /// Writes the input report as nested titled groups through Reporter. Every TitleBegin must be
      /// matched by exactly one TitleEnd, in reverse order. If one is missing or extra, every later
      /// group lands at the wrong depth. The indentation in this method does not always match the
      /// real nesting, so count the calls rather than trusting the layout. A field is written only
      /// when its gate passes. Within a group, fields appear in the order written here, and the
      /// method's only output is what it sends to Reporter.
      /// </summary>
      public void Run(IDataReporterCallback Reporter)
      {
         #region Base Information
         // Base Information needs two closing calls at its end, one for itself and one for the
         // unnamed group opened inside it.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); //Base Information
           // This opens a group with an empty title that wraps the sketch images and the three
           // heading-only groups. The first of the two TitleEnd calls at the end of Base
           // Information closes it.
           Reporter.TitleBegin(string.Empty);
            // Depth after this call is three: Base Information, the unnamed wrapper, then this
            // image group. Every Bitmap call passes an empty first argument, so the only thing
            // that tells the images apart is the file name in the second argument.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); //Insert Request Images
            // Each sketch flag is tested independently, in this fixed order, so several images can
            // go into the same group. For example, if TGB12Br and TGB123Br are both visible,
            // TGB12Br.bmp is written first and TGB123Br.bmp second. If no flag is true, the group
            // holds only its title. The file name passed in each call must be the one that matches
            // the flag tested just above it.
            if (mConnection.TGB1Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1Br.bmp");
            // There is no else between these tests. A true flag never stops the later flags from
            // being checked, so any mix of single-number sketches can appear together.
            if (mConnection.TGB2Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB2Br.bmp");
            // To add a sketch, place one more test-and-Bitmap pair at the point in this list where
            // its image should appear, because output order is the order of the code.
            if (mConnection.TGB3Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB3Br.bmp");
            // The six single-number sketches come first and run in ascending number order, so
            // TGB1Br.bmp, when visible, is always the first image in the group.
            if (mConnection.TGB4Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB4Br.bmp");
            if (mConnection.TGB5Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB5Br.bmp");
            if (mConnection.TGB6Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB6Br.bmp");
            // From here on, each flag names two numbers. Trace: with only TGB2Br and TGB23Br
            // visible, the group holds TGB2Br.bmp and then TGB23Br.bmp, because the single-number
            // test runs first.
            if (mConnection.TGB12Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB12Br.bmp");
            if (mConnection.TGB13Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB13Br.bmp");
            if (mConnection.TGB14Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB14Br.bmp");
            if (mConnection.TGB15Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB15Br.bmp");
            if (mConnection.TGB16Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB16Br.bmp");
            if (mConnection.TGB23Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB23Br.bmp");
            if (mConnection.TGB24Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB24Br.bmp");
            if (mConnection.TGB25Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB25Br.bmp");
            if (mConnection.TGB26Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB26Br.bmp");
            if (mConnection.TGB34Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB34Br.bmp");
            if (mConnection.TGB35Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB35Br.bmp");
            if (mConnection.TGB36Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB36Br.bmp");
            if (mConnection.TGB45Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB45Br.bmp");
            if (mConnection.TGB46Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB46Br.bmp");
            if (mConnection.TGB56Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB56Br.bmp");
            // The three-number flags start here. Each true flag still produces exactly one Bitmap
            // call with the file of the same name, so several true combinations give several
            // images.
            if (mConnection.TGB123Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB123Br.bmp");
            if (mConnection.TGB124Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB124Br.bmp");
            if (mConnection.TGB125Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB125Br.bmp");
            if (mConnection.TGB126Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB126Br.bmp");
            if (mConnection.TGB134Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB134Br.bmp");
            if (mConnection.TGB135Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB135Br.bmp");
            if (mConnection.TGB136Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB136Br.bmp");
            if (mConnection.TGB145Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB145Br.bmp");
            if (mConnection.TGB146Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB146Br.bmp");
            if (mConnection.TGB156Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB156Br.bmp");
            if (mConnection.TGB234Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB234Br.bmp");
            if (mConnection.TGB235Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB235Br.bmp");
            if (mConnection.TGB236Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB236Br.bmp");
            if (mConnection.TGB245Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB245Br.bmp");
            if (mConnection.TGB246Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB246Br.bmp");
            if (mConnection.TGB256Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB256Br.bmp");
            if (mConnection.TGB346Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB346Br.bmp");
            if (mConnection.TGB356Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB356Br.bmp");
            if (mConnection.TGB456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB456Br.bmp");
            // The four-number flags follow the three-number ones. If TGB456Br and TGB1234Br are
            // both visible, TGB456Br.bmp is written before TGB1234Br.bmp.
            if (mConnection.TGB1234Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1234Br.bmp");
            if (mConnection.TGB1235Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1235Br.bmp");
            if (mConnection.TGB1236Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1236Br.bmp");
            if (mConnection.TGB1245Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1245Br.bmp");
            if (mConnection.TGB1256Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1256Br.bmp");
            if (mConnection.TGB1346Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1346Br.bmp");
            if (mConnection.TGB1456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB1456Br.bmp");
            if (mConnection.TGB2345Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB2345Br.bmp");
            if (mConnection.TGB3456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB3456Br.bmp");
            // The five-number flags come next. Reporter receives no index or sort key with a
            // Bitmap call, so the order of these lines alone sets the order of the pictures.
            if (mConnection.TGB12345Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB12345Br.bmp");
            if (mConnection.TGB12346Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB12346Br.bmp");
            if (mConnection.TGB12356Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB12356Br.bmp");
            if (mConnection.TGB12456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB12456Br.bmp");
            if (mConnection.TGB13456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB13456Br.bmp");
            if (mConnection.TGB23456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB23456Br.bmp");
            // The six-number sketch is tested last. When it is visible, its image always ends the
            // group, after every other visible sketch.
            if (mConnection.TGB123456Br_Visible())
               Reporter.Bitmap(string.Empty, @"TGB123456Br.bmp");
            // This closes only the image group. The unnamed group stays open for the three
            // heading-only groups that follow.
            Reporter.TitleEnd();

         // This group and the two after it are opened and closed with nothing between them, so
         // only their headings appear in the report.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C); //Engineering Criteria
         // Closing at once returns the depth to two, inside the unnamed wrapper, so the next
         // heading is a sibling of this one rather than a child.
         Reporter.TitleEnd();

         // Any Value call placed before the following TitleEnd would print under this heading. As
         // written, the heading stays empty and the depth is back to two right after.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D); //Gusset Plate Information
         Reporter.TitleEnd();

         // This is the last of the three heading-only groups. After its TitleEnd the depth is
         // still two, which is why two more closing calls follow before Connection Geometry.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095); //Beam Section
         Reporter.TitleEnd();

         // This closes the unnamed group opened at the start of Base Information, and the next
         // call ends Base Information itself. Dropping either call would push Connection Geometry
         // one level deeper.
         Reporter.TitleEnd();
         // After this call the depth is zero, the level at which every top-level group starts and
         // ends.
         Reporter.TitleEnd(); //Base Information
         #endregion Base Information

         #region Connection Geometry
         // Connection Geometry holds the unnamed Has Branch wrapper, the chord group and one group
         // per branch. The TitleEnd after Lower Right closes it.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Connection Geometry
           // This second unnamed wrapper opens at depth two, and its only content is the Has
           // Branch group.
           Reporter.TitleBegin(string.Empty);
            // This group lists the six branch flags. Each is written only when its Has...Branch
            // item is active, so a branch that does not apply leaves no line here.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000055); //Has Branch
            // A field is written only when IsActive reports its Item as active for this
            // connection. An inactive field leaves no line at all, not a blank or a default.
            // IsActive receives the Item member's numeric value.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.HasURBranch))
               Reporter.Value(AISCStrings.LABEL_SER_00000056, mConnection.HasURBranch.ToYesNoString()); //Has Upper Right Branch
            // The six flags run in a fixed order: upper right, upper, upper left, lower left,
            // lower, lower right. The branch groups further down follow the same order. Trace:
            // with only the HasUBranch and HasLBranch items active, this group holds two lines,
            // the upper one first.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.HasUBranch))
               Reporter.Value(AISCStrings.LABEL_SER_00000057, mConnection.HasUBranch.ToYesNoString()); //Has Upper Branch
            // Each flag goes through ToYesNoString. The same conversion is used later for the OSL,
            // LSOG, Invert, weld-return, claw and splice-double flags.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.HasULBranch))
               Reporter.Value(AISCStrings.LABEL_SER_00000058, mConnection.HasULBranch.ToYesNoString()); //Has Upper Left Branch
            // Because each inactive flag is skipped silently, this group can hold anywhere from
            // zero to six lines.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.HasLLBranch))
               Reporter.Value(AISCStrings.LABEL_SER_00000059, mConnection.HasLLBranch.ToYesNoString()); //Has Lower Left Branch
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.HasLBranch))
               Reporter.Value(AISCStrings.LABEL_SER_0000005A, mConnection.HasLBranch.ToYesNoString()); //Has Lower Branch
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.HasLRBranch))
               Reporter.Value(AISCStrings.LABEL_SER_0000005B, mConnection.HasLRBranch.ToYesNoString()); //Has Lower Right Branch
            // Closing Has Branch returns the depth to two, inside the unnamed wrapper.
            Reporter.TitleEnd(); //Has Branch
           // This closes the unnamed group opened just under Connection Geometry. Despite the
           // indentation, Column and the six branch groups sit directly under Connection Geometry,
           // beside that unnamed group rather than inside it.
           Reporter.TitleEnd();
            
            // The chord's section, material, flange position and rotation go into a Section
            // subgroup under this heading. The two TitleEnd calls after them close the subgroup
            // and then the heading.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_0000007F); //Column
             // This is the Section subgroup at depth three. LABEL_SCR_00000096 also heads each
             // branch's Section subgroup and every Base data group below, so changing that one
             // string renames all of them.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // The chord section is passed to Value as it is, with no formatting call, unlike the
            // enums and lengths elsewhere in this method.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.Chord_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.Chord_Section); //Section
            // The material line has its own gate. With only the section item active, this group
            // ends after one line, and with neither active it holds no values at all.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.Chord_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.Chord_Material);
            // Enum fields print through Description() for their display text, not through
            // ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.SupportingMemberFlangePosition))
               Reporter.Value(AISCStrings.LABEL_SER_0000005C, mConnection.SupportingMemberFlangePosition.Description());
            // The gate checks the SupportingMemberRotated item, but the printed value is
            // ChordSectionRotated. Renaming one does not rename the other, so keep the pair
            // together when editing.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.SupportingMemberRotated))
               Reporter.Value(AISCStrings.LABEL_SER_0000005D, mConnection.ChordSectionRotated.ToYesNoString());
             // Closing Section returns the depth to two, inside Column.
             Reporter.TitleEnd(); //Section
             // Closing Column returns the depth to one, so the six branch groups that follow are
             // siblings of Column inside Connection Geometry.
             Reporter.TitleEnd(); //Column

             // The branch heading labels LABEL_SER_00000056 to LABEL_SER_0000005B also serve as
             // the Has Branch value labels and as the headings of the per-branch connection
             // groups. Editing one of those strings changes all three places.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_00000056); //Upper Right Branch Gusset Plate
             // Each branch group has the same two subgroups at depth three: Section first, then
             // Offsets. The path is Connection Geometry, then the branch heading, then the
             // subgroup.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // Like the chord section, the branch section is printed as it is, under the same
            // section label LABEL_SCR_00000028.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.URBranch_Section);
            // The branch material uses LABEL_SCR_0000002D, the same label as the chord material
            // above.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBranch_Material);
            // The slope angle is formatted with ToSmartString only. Unlike the lengths under
            // Offsets, it does not go through ToUnitSystem first.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_SlopeAngle))
               Reporter.Value(AISCStrings.LABEL_SER_0000005E, mConnection.URBranch_SlopeAngle.ToSmartString());
            // Rotation prints through Description, the same way as the chord's flange position.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Rotation))
               Reporter.Value(AISCStrings.LABEL_SER_0000005F, mConnection.URBranch_Rotation.Description());
            // OSL, LSOG and Invert are each shown as yes or no text. Each has its own gate, so any
            // subset of the three can appear.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_OSL))
               Reporter.Value(AISCStrings.LABEL_SER_00000060, mConnection.URBranch_OSL.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_LSOG))
               Reporter.Value(AISCStrings.LABEL_SER_00000061, mConnection.URBranch_LSOG.ToYesNoString());
            // Invert is the last line of the branch Section group in every branch, with the same
            // formatting as OSL and LSOG.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Invert))
               Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.URBranch_Invert.ToYesNoString());
             // Closing Section returns the depth to two, under the branch heading, so Offsets can
             // open beside it.
             Reporter.TitleEnd(); //Section
             // The work-point offset and this branch's gusset Le, LeS and LeI lengths sit in their
             // own Offsets group, a sibling of Section under the branch heading.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); //Offsets
            // Lengths go through ToUnitSystem before ToSmartString, so they print in the unit
            // system in effect when the report runs, not in their stored units.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_OffsetWP))
               Reporter.Value(AISCStrings.LABEL_SER_00000062, mConnection.URBranch_OffsetWP.ToUnitSystem().ToSmartString());
            // Le, LeS and LeI are three gusset lengths for this branch. Each is converted and
            // formatted the same way as the work-point offset above them.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_GussetPlate_Le))
               Reporter.Value(AISCStrings.LABEL_SER_00000063, mConnection.URBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_GussetPlate_LeS))
               Reporter.Value(AISCStrings.LABEL_SER_00000064, mConnection.URBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_GussetPlate_LeI))
               Reporter.Value(AISCStrings.LABEL_SER_00000065, mConnection.URBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());
             // Closing Offsets returns the depth to two, under the upper-right heading.
             Reporter.TitleEnd(); //Offsets
             // After this call the depth is one again, inside Connection Geometry, ready for the
             // next branch heading.
             Reporter.TitleEnd(); //Upper Right Branch Gusset Plate

             // This uses the same layout as the upper-right branch, with UBranch_ members. The
             // prefix of every gate and value must match the heading, because the labels are
             // shared with the other branches.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_00000057); //Upper Branch Gusset Plate
             // Depth is three again: Connection Geometry, then Upper Branch Gusset Plate, then
             // Section.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // The upper branch section is printed as it is, under the same section label as the
            // chord and the upper-right branch.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.UBranch_Section);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_Material);
            // As in the upper-right block, the slope angle goes through ToSmartString alone.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_SlopeAngle))
               Reporter.Value(AISCStrings.LABEL_SER_0000005E, mConnection.UBranch_SlopeAngle.ToSmartString());
            // The upper branch rotation prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Rotation))
               Reporter.Value(AISCStrings.LABEL_SER_0000005F, mConnection.UBranch_Rotation.Description());
            // The OSL, LSOG and Invert flags follow in the same order as in every other branch
            // Section group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_OSL))
               Reporter.Value(AISCStrings.LABEL_SER_00000060, mConnection.UBranch_OSL.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_LSOG))
               Reporter.Value(AISCStrings.LABEL_SER_00000061, mConnection.UBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Invert))
               Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.UBranch_Invert.ToYesNoString());
             // Closing Section returns the depth to two.
             Reporter.TitleEnd(); //Section
             // Offsets opens only after Section has closed, so the two groups stay siblings under
             // the upper branch heading.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); //Offsets
            // Because of ToUnitSystem, the same stored work-point offset prints as different text
            // when the report is run under a different unit system.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_OffsetWP))
               Reporter.Value(AISCStrings.LABEL_SER_00000062, mConnection.UBranch_OffsetWP.ToUnitSystem().ToSmartString());
            // The three gusset lengths follow in the order Le, LeS, LeI, matching the other branch
            // Offsets groups.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_Le))
               Reporter.Value(AISCStrings.LABEL_SER_00000063, mConnection.UBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_LeS))
               Reporter.Value(AISCStrings.LABEL_SER_00000064, mConnection.UBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_LeI))
               Reporter.Value(AISCStrings.LABEL_SER_00000065, mConnection.UBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());
             // Closing Offsets returns the depth to two.
             Reporter.TitleEnd(); //Offsets
             // Closing the upper branch heading returns the depth to one, inside Connection
             // Geometry.
             Reporter.TitleEnd(); //Upper Branch Gusset Plate

             // This uses the same layout as the upper-right branch, with ULBranch_ members in both
             // the gates and the values.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_00000058); //Upper Left Branch Gusset Plate
             // The upper-left branch reaches depth three through Connection Geometry, its heading,
             // and Section.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // The section uses LABEL_SCR_00000028, the same label as in every branch and in the
            // chord group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ULBranch_Section);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBranch_Material);
            // The upper-left slope angle skips ToUnitSystem and is formatted directly with
            // ToSmartString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_SlopeAngle))
               Reporter.Value(AISCStrings.LABEL_SER_0000005E, mConnection.ULBranch_SlopeAngle.ToSmartString());
            // The rotation text comes from Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Rotation))
               Reporter.Value(AISCStrings.LABEL_SER_0000005F, mConnection.ULBranch_Rotation.Description());
            // Each of the three flags below has its own gate, so the upper-left Section group may
            // show none, some or all of them.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_OSL))
               Reporter.Value(AISCStrings.LABEL_SER_00000060, mConnection.ULBranch_OSL.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_LSOG))
               Reporter.Value(AISCStrings.LABEL_SER_00000061, mConnection.ULBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Invert))
               Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.ULBranch_Invert.ToYesNoString());
             // Closing Section returns the depth to two.
             Reporter.TitleEnd(); //Section
             // The upper-left Offsets group opens as a sibling of its Section group.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); //Offsets
            // The work-point offset is the first Offsets line in every branch. It goes through
            // ToUnitSystem and then ToSmartString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_OffsetWP))
               Reporter.Value(AISCStrings.LABEL_SER_00000062, mConnection.ULBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_GussetPlate_Le))
               Reporter.Value(AISCStrings.LABEL_SER_00000063, mConnection.ULBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            // LeS sits between Le and LeI here, as in the other branches. Every Value line in this
            // group is formatted the same way.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_GussetPlate_LeS))
               Reporter.Value(AISCStrings.LABEL_SER_00000064, mConnection.ULBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_GussetPlate_LeI))
               Reporter.Value(AISCStrings.LABEL_SER_00000065, mConnection.ULBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());
             // Closing Offsets returns the depth to two.
             Reporter.TitleEnd(); //Offsets
             // After this call the depth is one, and the lower branches follow.
             Reporter.TitleEnd(); //Upper Left Branch Gusset Plate

             // This uses the same layout as the upper-right branch, with LLBranch_ members in both
             // the gates and the values.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_00000059); //Lower Left Branch Gusset Plate
             // Lower-left branch, depth three: Connection Geometry, the heading, then Section.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // The lower-left section is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LLBranch_Section);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBranch_Material);
            // The lower-left slope angle goes through ToSmartString only.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_SlopeAngle))
               Reporter.Value(AISCStrings.LABEL_SER_0000005E, mConnection.LLBranch_SlopeAngle.ToSmartString());
            // The rotation prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Rotation))
               Reporter.Value(AISCStrings.LABEL_SER_0000005F, mConnection.LLBranch_Rotation.Description());
            // OSL is shown as yes or no text, as in the other branches.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_OSL))
               Reporter.Value(AISCStrings.LABEL_SER_00000060, mConnection.LLBranch_OSL.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_LSOG))
               Reporter.Value(AISCStrings.LABEL_SER_00000061, mConnection.LLBranch_LSOG.ToYesNoString());
            // Invert ends the lower-left Section group whenever its item is active.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Invert))
               Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LLBranch_Invert.ToYesNoString());
             // Closing Section returns the depth to two.
             Reporter.TitleEnd(); //Section
             // Offsets for the lower-left branch, a sibling of its Section group.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); //Offsets
            // The work-point offset is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_OffsetWP))
               Reporter.Value(AISCStrings.LABEL_SER_00000062, mConnection.LLBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_GussetPlate_Le))
               Reporter.Value(AISCStrings.LABEL_SER_00000063, mConnection.LLBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            // LeS has its own gate. If it is inactive, LeI follows Le directly in the printed
            // group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_GussetPlate_LeS))
               Reporter.Value(AISCStrings.LABEL_SER_00000064, mConnection.LLBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_GussetPlate_LeI))
               Reporter.Value(AISCStrings.LABEL_SER_00000065, mConnection.LLBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());
             // Closing Offsets returns the depth to two.
             Reporter.TitleEnd(); //Offsets
             // Closing the lower-left heading returns the depth to one.
             Reporter.TitleEnd(); //Lower Left Branch Gusset Plate

             // This uses the same layout as the upper-right branch, with LBranch_ members in both
             // the gates and the values.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_0000005A); //Lower Branch Gusset Plate
             // Lower branch, depth three: Connection Geometry, the heading, then Section.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // The lower section is printed as it is, under the shared section label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LBranch_Section);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_Material);
            // The lower slope angle uses ToSmartString alone.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_SlopeAngle))
               Reporter.Value(AISCStrings.LABEL_SER_0000005E, mConnection.LBranch_SlopeAngle.ToSmartString());
            // The rotation text comes from Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Rotation))
               Reporter.Value(AISCStrings.LABEL_SER_0000005F, mConnection.LBranch_Rotation.Description());
            // The OSL, LSOG and Invert flags follow the usual order.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_OSL))
               Reporter.Value(AISCStrings.LABEL_SER_00000060, mConnection.LBranch_OSL.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_LSOG))
               Reporter.Value(AISCStrings.LABEL_SER_00000061, mConnection.LBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Invert))
               Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LBranch_Invert.ToYesNoString());
             // Closing Section returns the depth to two.
             Reporter.TitleEnd(); //Section
             // Offsets for the lower branch opens beside Section.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); //Offsets
            // The lower work-point offset goes through ToUnitSystem first.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_OffsetWP))
               Reporter.Value(AISCStrings.LABEL_SER_00000062, mConnection.LBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_Le))
               Reporter.Value(AISCStrings.LABEL_SER_00000063, mConnection.LBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            // LeS is converted and formatted like the other Offsets lengths.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_LeS))
               Reporter.Value(AISCStrings.LABEL_SER_00000064, mConnection.LBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_LeI))
               Reporter.Value(AISCStrings.LABEL_SER_00000065, mConnection.LBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());
             // Closing Offsets returns the depth to two.
             Reporter.TitleEnd(); //Offsets
             // Closing the lower heading returns the depth to one, before the last branch.
             Reporter.TitleEnd(); //Lower Branch Gusset Plate

             // This uses the same layout as the upper-right branch, with LRBranch_ members in both
             // the gates and the values.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_0000005B); //Lower Right Branch Gusset Plate
             // Lower-right branch, the last of the six geometry groups, at depth three: Connection
             // Geometry, the heading, then Section.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Section
            // The lower-right section is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Section))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LRBranch_Section);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBranch_Material);
            // The lower-right slope angle, like every slope angle in this method, skips
            // ToUnitSystem.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_SlopeAngle))
               Reporter.Value(AISCStrings.LABEL_SER_0000005E, mConnection.LRBranch_SlopeAngle.ToSmartString());
            // The rotation prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Rotation))
               Reporter.Value(AISCStrings.LABEL_SER_0000005F, mConnection.LRBranch_Rotation.Description());
            // The three flags follow in the same order as in every other branch.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_OSL))
               Reporter.Value(AISCStrings.LABEL_SER_00000060, mConnection.LRBranch_OSL.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_LSOG))
               Reporter.Value(AISCStrings.LABEL_SER_00000061, mConnection.LRBranch_LSOG.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Invert))
               Reporter.Value(AISCStrings.LABEL_SCR_0000015B, mConnection.LRBranch_Invert.ToYesNoString());
             // Closing Section returns the depth to two.
             Reporter.TitleEnd(); //Section
             // Offsets for the lower-right branch, a sibling of its Section group.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); //Offsets
            // The lower-right work-point offset is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_OffsetWP))
               Reporter.Value(AISCStrings.LABEL_SER_00000062, mConnection.LRBranch_OffsetWP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_GussetPlate_Le))
               Reporter.Value(AISCStrings.LABEL_SER_00000063, mConnection.LRBranch_GussetPlate_Le.ToUnitSystem().ToSmartString());
            // LeS sits between Le and LeI, as in the other branches.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_GussetPlate_LeS))
               Reporter.Value(AISCStrings.LABEL_SER_00000064, mConnection.LRBranch_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_GussetPlate_LeI))
               Reporter.Value(AISCStrings.LABEL_SER_00000065, mConnection.LRBranch_GussetPlate_LeI.ToUnitSystem().ToSmartString());
             // Closing Offsets returns the depth to two.
             Reporter.TitleEnd(); //Offsets
             // Closing the lower-right heading returns the depth to one, so the next call can end
             // Connection Geometry.
             Reporter.TitleEnd(); //Lower Right Branch Gusset Plate
         // This closes Connection Geometry. It must follow the two TitleEnd calls that end the
         // Lower Right branch group.
         Reporter.TitleEnd(); //Connection Geometry
         #endregion Connection Geometry

         // This opens the Connections group that wraps the two chord connection groups and all six
         // per-branch connection groups. The final TitleEnd of the method closes it.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D); //Connections

         #region Connection To the Chord
           // The gusset group and the Chord Weld group are siblings under this heading, and each
           // closes before the next one opens.
           Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B3); //Connection To the Chord
            // Depth three: Connections, then Connection To the Chord, then Gusset Plate.
            // LABEL_JOA_0000000D is reused for the matching group in the lower chord block.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D); //Gusset Plate
            // Under the chord heading this group prints the upper gusset's fields, the
            // UBranch_GussetPlate_ and UChordCnx_ members. The lower counterparts go in the next
            // group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_t))
               Reporter.Value(AISCStrings.LABEL_SER_00000066, mConnection.UBranch_GussetPlate_t.ToUnitSystem().ToSmartString());
            // The gusset plate material is printed as it is, under the shared material label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_GussetPlate_Material);
            // Both plate lengths in this pair go through ToUnitSystem, as do the plate thickness
            // above and the work-point Y below.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_VerLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000067, mConnection.UBranch_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            // The horizontal length uses LABEL_SER_00000068, which is used again in the
            // mJoint-based line further down.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_HorLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000068, mConnection.UBranch_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            // WPY is the last IsActive-gated line in this group. The visibility-gated pair follows
            // it.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_GussetPlate_WPY))
               Reporter.Value(AISCStrings.LABEL_SER_00000069, mConnection.UBranch_GussetPlate_WPY.ToUnitSystem().ToSmartString());
             // Unlike the lines above, these two lengths are gated by a visibility method rather
             // than IsActive, and they are read from mJoint rather than mConnection. Each is
             // wrapped with Quantity.FromSample against a parsed "0 in" sample so it becomes a
             // quantity and can take the same ToUnitSystem conversion as the other lengths. They
             // reuse the vertical and horizontal length labels of the VerLength and HorLength
             // lines above. When both the IsActive gate and the visibility gate pass, the same
             // label therefore appears twice in this group.
             if (mConnection.UpperGussetPlateVerticalLength_Visible())
                Reporter.Value(AISCStrings.LABEL_SER_00000067, Quantity.FromSample(mJoint.UpperGussetPlateVerticalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
             // The "0 in" sample string is parsed again for each of these lines. Nothing is shared
             // between the two Value calls.
             if (mConnection.UpperGussetPlateHorizontalLength_Visible())
                Reporter.Value(AISCStrings.LABEL_SER_00000068, Quantity.FromSample(mJoint.UpperGussetPlateHorizontalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
             // Closing Gusset Plate returns the depth to two, inside Connection To the Chord.
             Reporter.TitleEnd(); //Gusset Plate
             // Chord Weld opens only after the gusset group is closed, so the weld lines are not
             // nested inside the plate lines.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_0000007E); //Chord Weld
            // The chord weld is printed as it is. The size line below has a separate gate, so
            // either line can appear without the other.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UChordCnx_DW_BP_welds_Weld))
               Reporter.Value(AISCStrings.LABEL_JOA_00000014, mConnection.UChordCnx_DW_BP_welds_Weld);
            // The weld size is printed with ToString and not passed through ToUnitSystem, unlike
            // the plate dimensions in the gusset group above.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UChordCnx_DW_BP_welds_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_0000006A, mConnection.UChordCnx_DW_BP_welds_Weld_D.ToString());
             // Closing Chord Weld returns the depth to two.
             Reporter.TitleEnd(); //Chord Weld
         // After this call the depth is one, inside Connections, so the lower chord group opens as
         // a sibling.
         Reporter.TitleEnd(); //Connection To the Chord
         #endregion Connection To the Chord

         #region Connection To the Tube Lower
         // This mirrors the chord group for the lower side, drawing on the LBranch_GussetPlate_
         // and LChordCnx_ members. Its closing TitleEnd has no trailing comment, and it is the
         // call that ends this group.
         Reporter.TitleBegin(AISCStrings.LABEL_SCR_000001B4); //Connection To the Tube Lower
           // Depth three, under the same Gusset Plate heading label as the upper chord group.
           Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D); //Gusset Plate
            // The lower plate thickness is converted before formatting, like the upper one.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_t))
               Reporter.Value(AISCStrings.LABEL_SER_00000066, mConnection.LBranch_GussetPlate_t.ToUnitSystem().ToSmartString());
            // The lower gusset material is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_GussetPlate_Material);
            // The lower plate vertical and horizontal lengths go through ToUnitSystem.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_VerLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000067, mConnection.LBranch_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_HorLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000068, mConnection.LBranch_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            // The lower work-point Y is the last IsActive-gated line before the visibility-gated
            // pair.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_GussetPlate_WPY))
               Reporter.Value(AISCStrings.LABEL_SER_00000069, mConnection.LBranch_GussetPlate_WPY.ToUnitSystem().ToSmartString());
             // This mirrors the upper pair. The lengths come from mJoint under the visibility
             // gates and reuse the vertical and horizontal length labels already used in this
             // group.
             if (mConnection.LowerGussetPlateVerticalLength_Visible())
                Reporter.Value(AISCStrings.LABEL_SER_00000067, Quantity.FromSample(mJoint.LowerGussetPlateVerticalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
             // If both the LBranch_GussetPlate_HorLength item and this visibility check pass, the
             // horizontal label appears twice in this group, once for each source.
             if (mConnection.LowerGussetPlateHorizontalLength_Visible())
                Reporter.Value(AISCStrings.LABEL_SER_00000068, Quantity.FromSample(mJoint.LowerGussetPlateHorizontalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
             // Closing Gusset Plate returns the depth to two.
             Reporter.TitleEnd(); //Gusset Plate
             // The Chord Weld heading LABEL_SER_0000007E is shared with the upper chord group.
             Reporter.TitleBegin(AISCStrings.LABEL_SER_0000007E); //Chord Weld
            // The LChordCnx_ members mirror the UChordCnx_ ones, and each still has its own item
            // in IsActive.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LChordCnx_DW_BP_welds_Weld))
               Reporter.Value(AISCStrings.LABEL_JOA_00000014, mConnection.LChordCnx_DW_BP_welds_Weld);
            // The lower weld size is printed with ToString, without conversion.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LChordCnx_DW_BP_welds_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_0000006A, mConnection.LChordCnx_DW_BP_welds_Weld_D.ToString());
             // Closing Chord Weld returns the depth to two.
             Reporter.TitleEnd(); //Chord Weld
         // After this call the depth is one, and the branch connection groups follow as siblings.
         Reporter.TitleEnd();
         #endregion Connection To the Tube Lower

         #region Upper Right Connection
         // Each per-branch connection group opens three levels: the branch heading, Base
         // connection and Base data. The three TitleEnd calls at the end of the block close them.
         // Claw angles and Splice plate information are siblings of Base data inside Base
         // connection.
         Reporter.TitleBegin(AISCStrings.LABEL_SER_00000056); //Upper Right Connection
           // Depth is three after this call: Connections, Upper Right Connection, then Base
           // connection. LABEL_SER_00000080 heads Base connection in all six branch blocks.
           Reporter.TitleBegin(AISCStrings.LABEL_SER_00000080); //Base connection
             // Base data sits at depth four, the deepest level this method reaches. Claw angles
             // and Splice plate information open at the same depth.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Base data
            // Some label constants in this group serve more than one field: LABEL_SER_00000001,
            // LABEL_SER_00000032, LABEL_SER_00000079, LABEL_SCR_0000002D and LABEL_SER_00000073.
            // Only the member name and position tell those lines apart, so editing one label
            // string changes every line that uses it.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_ConnectorType))
               Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.URBranch_ConnectorType.Description()); //Connector Type
            // Welded prints through Description rather than ToYesNoString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Welded))
               Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.URBranch_DC_Welded.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndConnectionType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.URBranch_DC_EndConnectionType.Description()); //End Connection Type
            // URBranch_s shares LABEL_SER_00000001 with the tie-rod setback later in this group,
            // and both print as converted lengths.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_s))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.URBranch_s.ToUnitSystem().ToSmartString());
            // WithAngles and WithPlates do not control whether the Claw angles and Splice plate
            // groups below are opened. Those groups always open, and each of their lines depends
            // only on its own IsActive item.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_WithAngles))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.URBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_WithPlates))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.URBranch_WithPlates.ToYesNoString());
            // The end tee type, material, section and plate thickness follow one after another.
            // Each has its own gate, so a partly set-up tee shows only the lines whose items are
            // active.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndTeeConnectorType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.URBranch_DC_EndTeeConnectorType.Description()); //End Tee Connector Type
            // The tee material reuses the shared material label, so only its position tells it
            // apart from the end plate and tie-rod plate materials.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndTeeConnectorMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBranch_DC_EndTeeConnectorMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndTeeSection))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.URBranch_DC_EndTeeSection); //Section
            // The tee plate and flange plate thicknesses both go through ToUnitSystem.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndTeePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006B, mConnection.URBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndFlangePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006C, mConnection.URBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            // The end plate material follows the tee and flange plate lines.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndPlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBranch_DC_EndPlateMaterial);
            // The end plate thickness uses LABEL_SCR_0000007B, which the splice plate thickness in
            // this block also uses.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndPlateThickness))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.URBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            // Cover plate material uses LABEL_SER_00000035, its own label, rather than the shared
            // material label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_CoverPlatesMaterial))
               Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.URBranch_DC_CoverPlatesMaterial);
            // The cover plate splice gap and thickness are lengths, so both are converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_CoverPlatesSpliceGap))
               Reporter.Value(AISCStrings.LABEL_SER_0000006D, mConnection.URBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_CoverPlatesThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006E, mConnection.URBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            // The end weld is printed as it is. Its size, type and the tee stem weld size follow.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndWeld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBranch_DC_EndWeld);
            // Weld sizes such as this one are printed with ToString, without ToUnitSystem, so they
            // are not converted the way the lengths in this group are.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_0000006F, mConnection.URBranch_DC_EndWeldD.ToString());
            // The weld type text comes from Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndWeldType))
               Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.URBranch_DC_EndWeldType.Description());
            // LABEL_SER_00000070 is used only for this tee stem-to-flange weld size line in each
            // branch.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndTeeStemFlangeWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000070, mConnection.URBranch_DC_EndTeeStemFlangeWeldD.ToString());
            // The brace weld clearance shares LABEL_SER_00000032 with the tie-rod weld clearance
            // further down.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_EndPlateBraceWeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.URBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            // These two members have no underscore after URBranch, so a search for the URBranch_
            // prefix does not find this line or the next.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranchDirectlyWeldReturn))
               Reporter.Value(AISCStrings.LABEL_SER_00000071, mConnection.URBranchDirectlyWeldReturn.ToYesNoString());
            // The slotted weld length is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranchDirectlyBoltedEndPlateSlottedWeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000072, mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            // The brace bolt is printed as it is. Its hole type and vertical slot setting follow,
            // both through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBranch_DC_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBranch_DC_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBranch_DC_Bolts_bolt_VertSlot.Description());
            // The gusset bolt hole and slot settings are gated by the URGusset_ items but printed
            // inside this brace's base data, between the brace bolt settings and the bolt counts.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URGusset_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.URGusset_DC_Bolts_bolt_HT.Description());
            // The gusset slot setting uses LABEL_MAR_0000003D, a different label from the brace
            // slot line above, so the two can be told apart.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URGusset_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.URGusset_DC_Bolts_bolt_VertSlot.Description());
            // Bolt counts are printed with ToString. The spacings and edge distances that follow
            // are lengths and go through ToUnitSystem.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.URBranch_DC_Bolts_ncol.ToString());
            // Column and row counts sit side by side and are both written with ToString, not
            // ToSmartString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.URBranch_DC_Bolts_nrow.ToString());
            // Horizontal spacing comes before vertical spacing, and both are converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.URBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.URBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            // Leh comes before Lev. Each has its own gate and its own label in Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.URBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.URBranch_DC_Lev.ToUnitSystem().ToSmartString());
            // The tie-rod lines begin here in this order: plate material, plate thickness,
            // setback, weld, weld size, weld length, weld clearance.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_PlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_PlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000002F, mConnection.URBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            // The setback reuses LABEL_SER_00000001, the label of URBranch_s near the top of this
            // group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_Setback))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.URBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_Weld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.URBranch_DC_TieRod_Weld); //Weld
            // The tie-rod weld size shares LABEL_SER_00000079 with URBranch_DC_Weld_D below. Both
            // are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_WeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.URBranch_DC_TieRod_WeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_WeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.URBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            // The tie-rod weld clearance is the second line in this group under
            // LABEL_SER_00000032.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_TieRod_WeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.URBranch_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            // Flattened end clearance sits between the tie-rod lines and the toe and heel lengths.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_FlattenedEndClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.URBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            // Toe and heel lengths are each converted and have their own labels.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Toe_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007A, mConnection.URBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Heel_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007B, mConnection.URBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
            // The brace weld is printed as it is, with its size on the next gated line.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Weld))
               Reporter.Value(AISCStrings.LABEL_SER_0000007C, mConnection.URBranch_DC_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.URBranch_DC_Weld_D.ToString());
            // URBranch_DC_s is a separate member from URBranch_s near the top of this group, with
            // a different gate and label. It ends Base data whenever its item is active.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_DC_s))
               Reporter.Value(AISCStrings.LABEL_SER_0000007D, mConnection.URBranch_DC_s.ToUnitSystem().ToSmartString());
             // Closing Base data returns the depth to three, inside Base connection.
             Reporter.TitleEnd();
             // The claw angle fields have their own group, opened after Base data is closed and
             // still inside Base connection.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); //Claw angles
            // The claw angle is printed as it is, under LABEL_SCR_000000EA, a label used only in
            // the claw groups.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Angle))
               Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.URBranch_Claw_Angle);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBranch_Claw_Material);
            // LSOGus is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_LSOGus))
               Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.URBranch_Claw_LSOGus.ToYesNoString());
            // The claw bolt comes first, followed by its row count, gage and vertical spacing.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBranch_Claw_Bolts_bolt);
            // The row count of the claw bolts is printed with ToString. The gage, spacing and edge
            // distances around it go through ToUnitSystem.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.URBranch_Claw_Bolts_nrow.ToString());
            // Gage uses LABEL_CAR_0000001F, which appears only in the claw groups.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Gage))
               Reporter.Value(AISCStrings.LABEL_CAR_0000001F, mConnection.URBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.URBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            // The claw bolt hole type and slot setting print through Description, like the brace
            // bolt settings in Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBranch_Claw_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBranch_Claw_Bolts_bolt_VertSlot.Description());
            // The claw Leh reuses the Base data horizontal edge label, while Lev below uses its
            // own LABEL_CAR_00000020.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.URBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Lev))
               Reporter.Value(AISCStrings.LABEL_CAR_00000020, mConnection.URBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            // The claw eccentricity shares LABEL_SCR_00000177 with the splice eccentricity at the
            // end of the next group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Claw_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBranch_Claw_Ecc.ToUnitSystem().ToSmartString());
             // Closing Claw angles returns the depth to three.
             Reporter.TitleEnd();
             // The splice plate fields form the last subgroup of Base connection. The two TitleEnd
             // calls after its own close Base connection and then the branch heading.
             Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000021);  //Splice plate information
            // The splice material comes first, under the shared material label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.URBranch_Splice_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.URBranch_Splice_Bolts_bolt);
            // The splice column and row counts use the same labels and ToString formatting as the
            // brace bolt counts in Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.URBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.URBranch_Splice_Bolts_nrow.ToString());
            // The splice spacings and edge distances are converted lengths.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.URBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.URBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.URBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.URBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            // The splice thickness uses the same label as the end plate thickness in Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_t))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.URBranch_Splice_t.ToUnitSystem().ToSmartString());
            // The splice bolt hole type and slot setting print through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.URBranch_Splice_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.URBranch_Splice_Bolts_bolt_VertSlot.Description());
            // The double-splice flag prints as yes or no text. The eccentricity that follows is a
            // length and goes through ToUnitSystem.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Double))
               Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.URBranch_Splice_Double.ToYesNoString());
            // The splice eccentricity is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.URBranch_Splice_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.URBranch_Splice_Ecc.ToUnitSystem().ToSmartString());
             // Closing Splice plate information returns the depth to three.
             Reporter.TitleEnd();
           // Closing Base connection returns the depth to two.
           Reporter.TitleEnd();
         // Closing Upper Right Connection returns the depth to one, inside Connections, so the
         // upper connection opens as a sibling.
         Reporter.TitleEnd();
         #endregion Upper Right Connection

         #region Upper Connection
         // This uses the same three-level layout as the upper-right connection, with UBranch_ and
         // UGusset_ members.
         Reporter.TitleBegin(AISCStrings.LABEL_SER_00000057); //Upper Connection
           // Depth is three after this call, as in every branch block, with LABEL_SER_00000080
           // again heading Base connection.
           Reporter.TitleBegin(AISCStrings.LABEL_SER_00000080); //Base connection
             // Base data for the upper brace opens at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Base data
            // Connector type is the first line of every Base data group and prints through
            // Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_ConnectorType))
               Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.UBranch_ConnectorType.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Welded))
               Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.UBranch_DC_Welded.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndConnectionType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.UBranch_DC_EndConnectionType.Description());
            // UBranch_s prints under LABEL_SER_00000001, the label also given to
            // UBranch_DC_TieRod_Setback later in this group.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_s))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.UBranch_s.ToUnitSystem().ToSmartString());
            // Like the other branches, WithAngles here does not decide whether the claw group
            // below is opened.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_WithAngles))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.UBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_WithPlates))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.UBranch_WithPlates.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndTeeConnectorType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.UBranch_DC_EndTeeConnectorType.Description()); //End Tee Connector Type
            // The tee material shows the shared material label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndTeeConnectorMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_DC_EndTeeConnectorMaterial); //End Tee Connector Material
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndTeeSection))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.UBranch_DC_EndTeeSection); //Section
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndTeePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006B, mConnection.UBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            // The flange plate thickness is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndFlangePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006C, mConnection.UBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndPlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndPlateThickness))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.UBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            // Cover plate material uses its own LABEL_SER_00000035 label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_CoverPlatesMaterial))
               Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.UBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_CoverPlatesSpliceGap))
               Reporter.Value(AISCStrings.LABEL_SER_0000006D, mConnection.UBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_CoverPlatesThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006E, mConnection.UBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndWeld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.UBranch_DC_EndWeld); //Weld
            // The end weld size is written with ToString, next to the Description-formatted weld
            // type.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_0000006F, mConnection.UBranch_DC_EndWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndWeldType))
               Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.UBranch_DC_EndWeldType.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndTeeStemFlangeWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000070, mConnection.UBranch_DC_EndTeeStemFlangeWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_EndPlateBraceWeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.UBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            // UBranchDirectlyWeldReturn has no underscore after UBranch, and neither does its
            // slotted-weld-length neighbour below.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranchDirectlyWeldReturn))
               Reporter.Value(AISCStrings.LABEL_SER_00000071, mConnection.UBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranchDirectlyBoltedEndPlateSlottedWeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000072, mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            // The upper brace bolt is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.UBranch_DC_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.UBranch_DC_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.UBranch_DC_Bolts_bolt_VertSlot.Description());
            // The gusset bolt hole and slot settings come from the UGusset_ items, not the
            // UBranch_ ones, but they are printed inside this brace's base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UGusset_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.UGusset_DC_Bolts_bolt_HT.Description());
            // Both upper gusset bolt lines print through Description, under LABEL_MAR labels that
            // appear only for these gusset settings.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UGusset_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.UGusset_DC_Bolts_bolt_VertSlot.Description());
            // Bolt counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.UBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.UBranch_DC_Bolts_nrow.ToString());
            // Spacings and edge distances are converted lengths.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.UBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.UBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.UBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.UBranch_DC_Lev.ToUnitSystem().ToSmartString());
            // The upper tie-rod lines begin with the plate material.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_PlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_PlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000002F, mConnection.UBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_Setback))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.UBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_Weld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.UBranch_DC_TieRod_Weld);
            // The tie-rod weld size is written with ToString and shares its label with
            // UBranch_DC_Weld_D.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_WeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.UBranch_DC_TieRod_WeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_WeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.UBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_TieRod_WeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.UBranch_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            // The flattened end clearance is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_FlattenedEndClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.UBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Toe_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007A, mConnection.UBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Heel_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007B, mConnection.UBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
            // The upper brace weld is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Weld))
               Reporter.Value(AISCStrings.LABEL_SER_0000007C, mConnection.UBranch_DC_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.UBranch_DC_Weld_D.ToString());
            // This is the last line of Base data. The group is closed next whether or not any line
            // was written, so an empty Base data heading can appear.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_DC_s))
               Reporter.Value(AISCStrings.LABEL_SER_0000007D, mConnection.UBranch_DC_s.ToUnitSystem().ToSmartString());
             // Closing Base data returns the depth to three.
             Reporter.TitleEnd();
             
             // Claw angles opens at depth four after Base data has closed, as in the upper-right
             // block.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); //Claw angles
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Angle))
               Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.UBranch_Claw_Angle);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_Claw_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_LSOGus))
               Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.UBranch_Claw_LSOGus.ToYesNoString());
            // The upper claw bolt is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.UBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.UBranch_Claw_Bolts_nrow.ToString());
            // The claw gage is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Gage))
               Reporter.Value(AISCStrings.LABEL_CAR_0000001F, mConnection.UBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.UBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.UBranch_Claw_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.UBranch_Claw_Bolts_bolt_VertSlot.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.UBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            // The claw Lev uses LABEL_CAR_00000020.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Lev))
               Reporter.Value(AISCStrings.LABEL_CAR_00000020, mConnection.UBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Claw_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.UBranch_Claw_Ecc.ToUnitSystem().ToSmartString());
             // Closing Claw angles returns the depth to three.
             Reporter.TitleEnd();
             
             // Splice plate information opens at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000021);  //Splice plate information
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.UBranch_Splice_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.UBranch_Splice_Bolts_bolt);
            // The splice counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.UBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.UBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.UBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.UBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.UBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.UBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            // The splice thickness shares its label with the end plate thickness.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_t))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.UBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.UBranch_Splice_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.UBranch_Splice_Bolts_bolt_VertSlot.Description());
            // The double-splice flag is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Double))
               Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.UBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.UBranch_Splice_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.UBranch_Splice_Ecc.ToUnitSystem().ToSmartString());
             // Closing the splice group returns the depth to three.
             Reporter.TitleEnd();
           // Closing Base connection returns the depth to two.
           Reporter.TitleEnd();
         // Closing Upper Connection returns the depth to one, inside Connections.
         Reporter.TitleEnd();
         #endregion Upper Connection

         #region Upper Left Connection

         // This uses the same three-level layout as the upper-right connection, with ULBranch_ and
         // ULGusset_ members.
         Reporter.TitleBegin(AISCStrings.LABEL_SER_00000058); //Upper Left Connection
           // Upper-left Base connection, depth three.
           Reporter.TitleBegin(AISCStrings.LABEL_SER_00000080); //Base connection
             // Upper-left Base data, depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Base data
            // Connector type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_ConnectorType))
               Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.ULBranch_ConnectorType.Description()); //Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Welded))
               Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.ULBranch_DC_Welded.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndConnectionType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.ULBranch_DC_EndConnectionType.Description());
            // ULBranch_s shares its label with the upper-left tie-rod setback.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_s))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.ULBranch_s.ToUnitSystem().ToSmartString());
            // The WithAngles and WithPlates flags are printed here but do not gate the claw or
            // splice groups.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_WithAngles))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.ULBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_WithPlates))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.ULBranch_WithPlates.ToYesNoString());
            // The end tee type uses LABEL_JOA_0000001F and prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndTeeConnectorType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.ULBranch_DC_EndTeeConnectorType.Description()); //End Tee Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndTeeConnectorMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBranch_DC_EndTeeConnectorMaterial); //End Tee Connector Material
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndTeeSection))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.ULBranch_DC_EndTeeSection); //Section
            // The tee plate thickness is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndTeePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006B, mConnection.ULBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndFlangePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006C, mConnection.ULBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndPlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBranch_DC_EndPlateMaterial);
            // The end plate thickness shares LABEL_SCR_0000007B with the upper-left splice
            // thickness.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndPlateThickness))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.ULBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_CoverPlatesMaterial))
               Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.ULBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_CoverPlatesSpliceGap))
               Reporter.Value(AISCStrings.LABEL_SER_0000006D, mConnection.ULBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            // The cover plate thickness is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_CoverPlatesThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006E, mConnection.ULBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndWeld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBranch_DC_EndWeld);
            // The end weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_0000006F, mConnection.ULBranch_DC_EndWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndWeldType))
               Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.ULBranch_DC_EndWeldType.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndTeeStemFlangeWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000070, mConnection.ULBranch_DC_EndTeeStemFlangeWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_EndPlateBraceWeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.ULBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            // ULBranchDirectlyWeldReturn has no underscore after ULBranch, and neither does its
            // slotted-weld-length neighbour.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranchDirectlyWeldReturn))
               Reporter.Value(AISCStrings.LABEL_SER_00000071, mConnection.ULBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranchDirectlyBoltedEndPlateSlottedWeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000072, mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            // The upper-left brace bolt is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBranch_DC_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.ULBranch_DC_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.ULBranch_DC_Bolts_bolt_VertSlot.Description());
            // The gusset bolt settings here come from the ULGusset_ items and are printed among
            // the brace's bolt fields.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULGusset_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.ULGusset_DC_Bolts_bolt_HT.Description());
            // The gusset slot setting prints through Description under LABEL_MAR_0000003D.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULGusset_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.ULGusset_DC_Bolts_bolt_VertSlot.Description());
            // Bolt counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.ULBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.ULBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.ULBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.ULBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            // Edge distance Leh is converted, and so is Lev on the next gated line.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.ULBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.ULBranch_DC_Lev.ToUnitSystem().ToSmartString());
            // The upper-left tie-rod lines begin with the plate material.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_PlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_PlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000002F, mConnection.ULBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            // The setback reuses LABEL_SER_00000001.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_Setback))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.ULBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_Weld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.ULBranch_DC_TieRod_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_WeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.ULBranch_DC_TieRod_WeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_WeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.ULBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            // The tie-rod weld clearance shares its label with the brace weld clearance above.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_TieRod_WeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.ULBranch_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_FlattenedEndClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.ULBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Toe_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007A, mConnection.ULBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            // The heel length is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Heel_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007B, mConnection.ULBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Weld))
               Reporter.Value(AISCStrings.LABEL_SER_0000007C, mConnection.ULBranch_DC_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.ULBranch_DC_Weld_D.ToString());
            // ULBranch_DC_s ends Base data when its item is active.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_DC_s))
               Reporter.Value(AISCStrings.LABEL_SER_0000007D, mConnection.ULBranch_DC_s.ToUnitSystem().ToSmartString());
             // Closing Base data returns the depth to three.
             Reporter.TitleEnd();
             
             // Upper-left Claw angles at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); //Claw angles
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Angle))
               Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.ULBranch_Claw_Angle);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBranch_Claw_Material);
            // LSOGus is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_LSOGus))
               Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.ULBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.ULBranch_Claw_Bolts_nrow.ToString());
            // The claw gage uses LABEL_CAR_0000001F.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Gage))
               Reporter.Value(AISCStrings.LABEL_CAR_0000001F, mConnection.ULBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.ULBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.ULBranch_Claw_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.ULBranch_Claw_Bolts_bolt_VertSlot.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.ULBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Lev))
               Reporter.Value(AISCStrings.LABEL_CAR_00000020, mConnection.ULBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            // The claw eccentricity is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Claw_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.ULBranch_Claw_Ecc.ToUnitSystem().ToSmartString());
             // Closing Claw angles returns the depth to three.
             Reporter.TitleEnd();
             // Upper-left Splice plate information at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000021);  //Splice plate information
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.ULBranch_Splice_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.ULBranch_Splice_Bolts_bolt);
            // The splice counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.ULBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.ULBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.ULBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.ULBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.ULBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.ULBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            // The splice thickness is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_t))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.ULBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.ULBranch_Splice_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.ULBranch_Splice_Bolts_bolt_VertSlot.Description());
            // The double-splice flag is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Double))
               Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.ULBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.ULBranch_Splice_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.ULBranch_Splice_Ecc.ToUnitSystem().ToSmartString());
             // Closing the splice group returns the depth to three.
             Reporter.TitleEnd();
           // Closing Base connection returns the depth to two.
           Reporter.TitleEnd();
         // Closing Upper Left Connection returns the depth to one.
         Reporter.TitleEnd();
         #endregion Upper Left Connection

         #region Lower Left Connection

         // This uses the same three-level layout as the upper-right connection, with LLBranch_ and
         // LLGusset_ members.
         Reporter.TitleBegin(AISCStrings.LABEL_SER_00000059); //Lower Left Connection
           // Lower-left Base connection, depth three.
           Reporter.TitleBegin(AISCStrings.LABEL_SER_00000080); //Base connection
             // Lower-left Base data, depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Base data
            // Connector type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_ConnectorType))
               Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.LLBranch_ConnectorType.Description()); //Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Welded))
               Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.LLBranch_DC_Welded.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndConnectionType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.LLBranch_DC_EndConnectionType.Description());
            // LLBranch_s shares LABEL_SER_00000001 with the lower-left tie-rod setback.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_s))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LLBranch_s.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_WithAngles))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LLBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_WithPlates))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LLBranch_WithPlates.ToYesNoString());
            // The end tee type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndTeeConnectorType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.LLBranch_DC_EndTeeConnectorType.Description()); //End Tee Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndTeeConnectorMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBranch_DC_EndTeeConnectorMaterial); //End Tee Connector Material
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndTeeSection))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LLBranch_DC_EndTeeSection); //Section
            // The tee plate thickness is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndTeePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006B, mConnection.LLBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndFlangePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006C, mConnection.LLBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndPlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndPlateThickness))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LLBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            // Cover plate material uses LABEL_SER_00000035.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_CoverPlatesMaterial))
               Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LLBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_CoverPlatesSpliceGap))
               Reporter.Value(AISCStrings.LABEL_SER_0000006D, mConnection.LLBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_CoverPlatesThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006E, mConnection.LLBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndWeld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBranch_DC_EndWeld);
            // The end weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_0000006F, mConnection.LLBranch_DC_EndWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndWeldType))
               Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.LLBranch_DC_EndWeldType.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndTeeStemFlangeWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000070, mConnection.LLBranch_DC_EndTeeStemFlangeWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_EndPlateBraceWeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LLBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            // LLBranchDirectlyWeldReturn has no underscore after LLBranch.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranchDirectlyWeldReturn))
               Reporter.Value(AISCStrings.LABEL_SER_00000071, mConnection.LLBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranchDirectlyBoltedEndPlateSlottedWeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000072, mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            // The lower-left brace bolt is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBranch_DC_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LLBranch_DC_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LLBranch_DC_Bolts_bolt_VertSlot.Description());
            // The gusset bolt settings here come from the LLGusset_ items and are printed among
            // the brace's bolt fields.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLGusset_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.LLGusset_DC_Bolts_bolt_HT.Description());
            // The gusset slot setting prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLGusset_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.LLGusset_DC_Bolts_bolt_VertSlot.Description());
            // Bolt counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LLBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.LLBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LLBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.LLBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            // Edge distances are converted lengths.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LLBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.LLBranch_DC_Lev.ToUnitSystem().ToSmartString());
            // The lower-left tie-rod lines begin here.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_PlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_PlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000002F, mConnection.LLBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_Setback))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LLBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_Weld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LLBranch_DC_TieRod_Weld);
            // The tie-rod weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_WeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.LLBranch_DC_TieRod_WeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_WeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LLBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_TieRod_WeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LLBranch_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            // The flattened end clearance is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_FlattenedEndClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LLBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Toe_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007A, mConnection.LLBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Heel_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007B, mConnection.LLBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Weld))
               Reporter.Value(AISCStrings.LABEL_SER_0000007C, mConnection.LLBranch_DC_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.LLBranch_DC_Weld_D.ToString());
            // LLBranch_DC_s ends Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_DC_s))
               Reporter.Value(AISCStrings.LABEL_SER_0000007D, mConnection.LLBranch_DC_s.ToUnitSystem().ToSmartString());
             // Closing Base data returns the depth to three.
             Reporter.TitleEnd();
             
             // Lower-left Claw angles at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); //Claw angles
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Angle))
               Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LLBranch_Claw_Angle);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBranch_Claw_Material);
            // LSOGus is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_LSOGus))
               Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LLBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LLBranch_Claw_Bolts_nrow.ToString());
            // The claw gage is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Gage))
               Reporter.Value(AISCStrings.LABEL_CAR_0000001F, mConnection.LLBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LLBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LLBranch_Claw_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LLBranch_Claw_Bolts_bolt_VertSlot.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LLBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Lev))
               Reporter.Value(AISCStrings.LABEL_CAR_00000020, mConnection.LLBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            // The claw eccentricity shares its label with the splice eccentricity.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Claw_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LLBranch_Claw_Ecc.ToUnitSystem().ToSmartString());
             // Closing Claw angles returns the depth to three.
             Reporter.TitleEnd();
             // Lower-left Splice plate information at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000021);  //Splice plate information
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LLBranch_Splice_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LLBranch_Splice_Bolts_bolt);
            // The splice counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LLBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.LLBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LLBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.LLBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LLBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.LLBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            // The splice thickness is converted before formatting.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_t))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LLBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LLBranch_Splice_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LLBranch_Splice_Bolts_bolt_VertSlot.Description());
            // The double-splice flag is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Double))
               Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LLBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LLBranch_Splice_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LLBranch_Splice_Ecc.ToUnitSystem().ToSmartString());
             // Closing the splice group returns the depth to three.
             Reporter.TitleEnd();
           // Closing Base connection returns the depth to two.
           Reporter.TitleEnd();
         // Closing Lower Left Connection returns the depth to one.
         Reporter.TitleEnd();
         #endregion Lower Left Connection

         #region Lower Connection

         // This uses the same three-level layout as the upper-right connection, with LBranch_ and
         // LGusset_ members.
         Reporter.TitleBegin(AISCStrings.LABEL_SER_0000005A); //Lower Connection
           // Lower Base connection, depth three.
           Reporter.TitleBegin(AISCStrings.LABEL_SER_00000080); //Base connection
             // Lower Base data, depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Base data
            // Connector type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_ConnectorType))
               Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.LBranch_ConnectorType.Description()); //Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Welded))
               Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.LBranch_DC_Welded.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndConnectionType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.LBranch_DC_EndConnectionType.Description());
            // LBranch_s shares LABEL_SER_00000001 with the lower tie-rod setback.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_s))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LBranch_s.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_WithAngles))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_WithPlates))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LBranch_WithPlates.ToYesNoString());
            // The end tee type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndTeeConnectorType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.LBranch_DC_EndTeeConnectorType.Description()); //End Tee Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndTeeConnectorMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_DC_EndTeeConnectorMaterial); //End Tee Connector Material
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndTeeSection))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LBranch_DC_EndTeeSection); //Section
            // The tee plate thickness is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndTeePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006B, mConnection.LBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndFlangePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006C, mConnection.LBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndPlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndPlateThickness))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            // Cover plate material uses its own label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_CoverPlatesMaterial))
               Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_CoverPlatesSpliceGap))
               Reporter.Value(AISCStrings.LABEL_SER_0000006D, mConnection.LBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_CoverPlatesThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006E, mConnection.LBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndWeld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LBranch_DC_EndWeld);
            // The end weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_0000006F, mConnection.LBranch_DC_EndWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndWeldType))
               Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.LBranch_DC_EndWeldType.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndTeeStemFlangeWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000070, mConnection.LBranch_DC_EndTeeStemFlangeWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_EndPlateBraceWeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            // LBranchDirectlyWeldReturn has no underscore after LBranch.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranchDirectlyWeldReturn))
               Reporter.Value(AISCStrings.LABEL_SER_00000071, mConnection.LBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranchDirectlyBoltedEndPlateSlottedWeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000072, mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            // The lower brace bolt is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LBranch_DC_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LBranch_DC_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LBranch_DC_Bolts_bolt_VertSlot.Description());
            // The gusset bolt settings here come from the LGusset_ items and are printed among the
            // brace's bolt fields.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LGusset_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.LGusset_DC_Bolts_bolt_HT.Description());
            // The gusset slot setting prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LGusset_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.LGusset_DC_Bolts_bolt_VertSlot.Description());
            // Bolt counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.LBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.LBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            // Edge distances are converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.LBranch_DC_Lev.ToUnitSystem().ToSmartString());
            // The lower tie-rod lines begin here.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_PlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_PlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000002F, mConnection.LBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_Setback))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_Weld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LBranch_DC_TieRod_Weld);
            // The tie-rod weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_WeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.LBranch_DC_TieRod_WeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_WeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_TieRod_WeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LBranch_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            // The flattened end clearance is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_FlattenedEndClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Toe_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007A, mConnection.LBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Heel_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007B, mConnection.LBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Weld))
               Reporter.Value(AISCStrings.LABEL_SER_0000007C, mConnection.LBranch_DC_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.LBranch_DC_Weld_D.ToString());
            // LBranch_DC_s ends Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_DC_s))
               Reporter.Value(AISCStrings.LABEL_SER_0000007D, mConnection.LBranch_DC_s.ToUnitSystem().ToSmartString());
             // Closing Base data returns the depth to three.
             Reporter.TitleEnd();
             
             // Lower Claw angles at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); //Claw angles
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Angle))
               Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LBranch_Claw_Angle);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_Claw_Material);
            // LSOGus is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_LSOGus))
               Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LBranch_Claw_Bolts_nrow.ToString());
            // The claw gage is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Gage))
               Reporter.Value(AISCStrings.LABEL_CAR_0000001F, mConnection.LBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LBranch_Claw_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LBranch_Claw_Bolts_bolt_VertSlot.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Lev))
               Reporter.Value(AISCStrings.LABEL_CAR_00000020, mConnection.LBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            // The claw eccentricity is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Claw_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LBranch_Claw_Ecc.ToUnitSystem().ToSmartString());
             // Closing Claw angles returns the depth to three.
             Reporter.TitleEnd();
             // Lower Splice plate information at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000021);  //Splice plate information
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LBranch_Splice_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LBranch_Splice_Bolts_bolt);
            // The splice counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.LBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.LBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.LBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            // The splice thickness is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_t))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LBranch_Splice_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LBranch_Splice_Bolts_bolt_VertSlot.Description());
            // The double-splice flag is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Double))
               Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LBranch_Splice_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LBranch_Splice_Ecc.ToUnitSystem().ToSmartString());
             // Closing the splice group returns the depth to three.
             Reporter.TitleEnd();
           // Closing Base connection returns the depth to two.
           Reporter.TitleEnd();
         // Closing Lower Connection returns the depth to one.
         Reporter.TitleEnd();
         #endregion Lower Connection

         #region Lower Right Connection
         // This uses the same three-level layout as the upper-right connection, with LRBranch_ and
         // LRGusset_ members.
         Reporter.TitleBegin(AISCStrings.LABEL_SER_0000005B); //Lower Right Connection
           // Lower-right Base connection, depth three.
           Reporter.TitleBegin(AISCStrings.LABEL_SER_00000080); //Base connection
             // Lower-right Base data, depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); //Base data
            // Connector type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_ConnectorType))
               Reporter.Value(AISCStrings.LABEL_SER_00000005, mConnection.LRBranch_ConnectorType.Description()); //Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Welded))
               Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.LRBranch_DC_Welded.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndConnectionType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001E, mConnection.LRBranch_DC_EndConnectionType.Description());
            // LRBranch_s shares LABEL_SER_00000001 with the lower-right tie-rod setback.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_s))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LRBranch_s.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_WithAngles))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016B, mConnection.LRBranch_WithAngles.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_WithPlates))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016C, mConnection.LRBranch_WithPlates.ToYesNoString());
            // The end tee type prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndTeeConnectorType))
               Reporter.Value(AISCStrings.LABEL_JOA_0000001F, mConnection.LRBranch_DC_EndTeeConnectorType.Description()); //End Tee Connector Type
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndTeeConnectorMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBranch_DC_EndTeeConnectorMaterial); //End Tee Connector Material
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndTeeSection))
               Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LRBranch_DC_EndTeeSection); //Section
            // The tee plate thickness is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndTeePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006B, mConnection.LRBranch_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndFlangePlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006C, mConnection.LRBranch_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndPlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBranch_DC_EndPlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndPlateThickness))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LRBranch_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            // Cover plate material uses its own label.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_CoverPlatesMaterial))
               Reporter.Value(AISCStrings.LABEL_SER_00000035, mConnection.LRBranch_DC_CoverPlatesMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_CoverPlatesSpliceGap))
               Reporter.Value(AISCStrings.LABEL_SER_0000006D, mConnection.LRBranch_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_CoverPlatesThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000006E, mConnection.LRBranch_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndWeld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBranch_DC_EndWeld);
            // The end weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_0000006F, mConnection.LRBranch_DC_EndWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndWeldType))
               Reporter.Value(AISCStrings.LABEL_SER_00000039, mConnection.LRBranch_DC_EndWeldType.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndTeeStemFlangeWeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000070, mConnection.LRBranch_DC_EndTeeStemFlangeWeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_EndPlateBraceWeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LRBranch_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString());
            // LRBranchDirectlyWeldReturn has no underscore after LRBranch.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranchDirectlyWeldReturn))
               Reporter.Value(AISCStrings.LABEL_SER_00000071, mConnection.LRBranchDirectlyWeldReturn.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranchDirectlyBoltedEndPlateSlottedWeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000072, mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            // The lower-right brace bolt is printed as it is.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBranch_DC_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBranch_DC_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBranch_DC_Bolts_bolt_VertSlot.Description());
            // The gusset bolt settings here come from the LRGusset_ items and are printed among
            // the brace's bolt fields.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRGusset_DC_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003C, mConnection.LRGusset_DC_Bolts_bolt_HT.Description());
            // The gusset slot setting prints through Description.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRGusset_DC_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_MAR_0000003D, mConnection.LRGusset_DC_Bolts_bolt_VertSlot.Description());
            // Bolt counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LRBranch_DC_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.LRBranch_DC_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LRBranch_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.LRBranch_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            // Edge distances are converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LRBranch_DC_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.LRBranch_DC_Lev.ToUnitSystem().ToSmartString());
            // The lower-right tie-rod lines begin here.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_PlateMaterial))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBranch_DC_TieRod_PlateMaterial);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_PlateThickness))
               Reporter.Value(AISCStrings.LABEL_SER_0000002F, mConnection.LRBranch_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_Setback))
               Reporter.Value(AISCStrings.LABEL_SER_00000001, mConnection.LRBranch_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_Weld))
               Reporter.Value(AISCStrings.LABEL_SCR_00000153, mConnection.LRBranch_DC_TieRod_Weld);
            // The tie-rod weld size is written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_WeldD))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.LRBranch_DC_TieRod_WeldD.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_WeldLength))
               Reporter.Value(AISCStrings.LABEL_SER_00000031, mConnection.LRBranch_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_TieRod_WeldClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000032, mConnection.LRBranch_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString());
            // The flattened end clearance is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_FlattenedEndClearance))
               Reporter.Value(AISCStrings.LABEL_SER_00000033, mConnection.LRBranch_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Toe_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007A, mConnection.LRBranch_DC_Toe_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Heel_L))
               Reporter.Value(AISCStrings.LABEL_SER_0000007B, mConnection.LRBranch_DC_Heel_L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Weld))
               Reporter.Value(AISCStrings.LABEL_SER_0000007C, mConnection.LRBranch_DC_Weld);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_Weld_D))
               Reporter.Value(AISCStrings.LABEL_SER_00000079, mConnection.LRBranch_DC_Weld_D.ToString());
            // LRBranch_DC_s ends Base data.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_DC_s))
               Reporter.Value(AISCStrings.LABEL_SER_0000007D, mConnection.LRBranch_DC_s.ToUnitSystem().ToSmartString());
             // Closing Base data returns the depth to three.
             Reporter.TitleEnd();
             
             // Lower-right Claw angles at depth four.
             Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); //Claw angles
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Angle))
               Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.LRBranch_Claw_Angle);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBranch_Claw_Material);
            // LSOGus is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_LSOGus))
               Reporter.Value(AISCStrings.LABEL_SCR_00000174, mConnection.LRBranch_Claw_LSOGus.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBranch_Claw_Bolts_bolt);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LRBranch_Claw_Bolts_nrow.ToString());
            // The claw gage is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Gage))
               Reporter.Value(AISCStrings.LABEL_CAR_0000001F, mConnection.LRBranch_Claw_Gage.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LRBranch_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBranch_Claw_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBranch_Claw_Bolts_bolt_VertSlot.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LRBranch_Claw_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Lev))
               Reporter.Value(AISCStrings.LABEL_CAR_00000020, mConnection.LRBranch_Claw_Lev.ToUnitSystem().ToSmartString());
            // The claw eccentricity is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Claw_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBranch_Claw_Ecc.ToUnitSystem().ToSmartString());
             // Closing Claw angles returns the depth to three.
             Reporter.TitleEnd();
             // Lower-right Splice plate information at depth four, the last group of values the
             // method writes.
             Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000021);  //Splice plate information
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Material))
               Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LRBranch_Splice_Material);
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_bolt))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LRBranch_Splice_Bolts_bolt);
            // The splice counts are written with ToString.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_ncol))
               Reporter.Value(AISCStrings.LABEL_SER_00000073, mConnection.LRBranch_Splice_Bolts_ncol.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_nrow))
               Reporter.Value(AISCStrings.LABEL_SER_00000074, mConnection.LRBranch_Splice_Bolts_nrow.ToString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_spaH))
               Reporter.Value(AISCStrings.LABEL_SER_00000075, mConnection.LRBranch_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_spaV))
               Reporter.Value(AISCStrings.LABEL_SER_00000076, mConnection.LRBranch_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Leh))
               Reporter.Value(AISCStrings.LABEL_SER_00000077, mConnection.LRBranch_Splice_Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Lev))
               Reporter.Value(AISCStrings.LABEL_SER_00000078, mConnection.LRBranch_Splice_Lev.ToUnitSystem().ToSmartString());
            // The splice thickness is converted.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_t))
               Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LRBranch_Splice_t.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_bolt_HT))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016D, mConnection.LRBranch_Splice_Bolts_bolt_HT.Description());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Bolts_bolt_VertSlot))
               Reporter.Value(AISCStrings.LABEL_SCR_0000016E, mConnection.LRBranch_Splice_Bolts_bolt_VertSlot.Description());
            // The double-splice flag is shown as yes or no text.
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Double))
               Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.LRBranch_Splice_Double.ToYesNoString());
            if (mConnection.IsActive((int)GussetPlateTGBVM.Item.LRBranch_Splice_Ecc))
               Reporter.Value(AISCStrings.LABEL_SCR_00000177, mConnection.LRBranch_Splice_Ecc.ToUnitSystem().ToSmartString());
             // Closing the splice group returns the depth to three.
             Reporter.TitleEnd();
           // Closing Base connection returns the depth to two, so two closing calls remain before
           // the depth is back to zero.
           Reporter.TitleEnd();
         // This closes the Lower Right connection heading. The only call after it closes
         // Connections.
         Reporter.TitleEnd();
         #endregion Lower Right Connection

         // This closes the Connections group. It must stay the last call so that every per-branch
         // group remains inside it.
         Reporter.TitleEnd(); //Connections
      }
   }
}
