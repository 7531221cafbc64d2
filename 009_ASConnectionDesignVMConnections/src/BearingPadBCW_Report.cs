/*
 * Writes a BCW bearing-pad connection into a report as nested titled sections, with values taken
 * from a BearingPadBCW connection and a BearingPadJoint. The constructor keeps both objects, and
 * Run then emits the diagram with the welding type, the beam and column members, and the end plate
 * and bearing pad, in that order. Each value line is gated by IsActive on a number that is one
 * higher than on the matching line of the BCF report. The two joint descriptions are written
 * unconditionally, and every opened title is closed again before Run returns.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport; nothing is reported until a caller invokes Run with an
    /// IDataReporterCallback.
    /// </summary>
    public class BearingPadBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the visibility checks, the IsActive gates and almost all reported values.
        /// </summary>
        private readonly BearingPadBCW mConnection;

        /// <summary>
        /// Used only for the end plate and bearing pad description texts.
        /// </summary>
        private readonly BearingPadJoint mJoint;

        public BearingPadBCW_Report(
            BearingPadBCW Connection,
            BearingPadJoint Joint)
        {
            // Stores both arguments unchanged and without checks; they are read later when Run is
            // called.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Produces the report in one pass, in call order. Adding a section means adding a matching
        /// TitleEnd in the right place, or the following sections nest wrongly.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // mConnection __________________________________________________________________
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); // Connection diagram.
                // Untitled level that holds Diagram, Welding and Type of welding; it is closed by
                // the second-to-last TitleEnd of this block.
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // Diagram.
                    // The checks do not exclude each other, so zero, one or both bitmaps can
                    // appear under Diagram.
                    if (mConnection.ASBearingPadBCW_Visible()) { Reporter.Bitmap(string.Empty, "ASBearingPadBCW.bmp"); }
                    if (mConnection.ASBearingPadHSS_Visible()) { Reporter.Bitmap(string.Empty, "ASBearingPadHSS.bmp"); }
                Reporter.TitleEnd();
            // Opened and closed at once, so Welding is empty, and Type of welding is a sibling of
            // it rather than a child.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); // Welding
                Reporter.TitleEnd();
                Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // Type of welding
                    // Gate numbers here run from 3 to 31, each one higher than the matching line
                    // in the BCF report, so the two reports cannot share one numbering. The enum
                    // is turned into text by LanguageReport.Description.
                    if (mConnection.IsActive(3)) Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory)); // WeldingType
                Reporter.TitleEnd();
            // Closes the untitled level; the following TitleEnd closes Connection diagram.
            Reporter.TitleEnd();
            Reporter.TitleEnd(); // Connection diagram.
                // Members ______________________________________________________________________
                Reporter.TitleBegin(ASStrings.LABEL_SER_00000059); // Members.
                    Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C); // Beam member.
                        Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // Profile.
                            // Section and material are reported as they are, while lengths pass
                            // through ToUnitSystem and ToSmartString.
                            if (mConnection.IsActive(4)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection); // Section
                            if (mConnection.IsActive(5)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamPlateMaterial); // Material
                            if (mConnection.IsActive(6)) Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.MemberLength1.ToUnitSystem().ToSmartString()); // MemberLength1.
                            if (mConnection.IsActive(7)) Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition)); // Flange's position
                        Reporter.TitleEnd();
                    Reporter.TitleEnd();
                    // Same layout as the beam block but with the support fields, gated by numbers
                    // 8 to 11; ColumnEnd is shown through ToYesNoString.
                    Reporter.TitleBegin(ASStrings.LABEL_SER_00000005); // Column member.
                        Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // Profile.
                            if (mConnection.IsActive(8)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection); // Section
                            if (mConnection.IsActive(9)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportPlateMaterial); // Material
                            if (mConnection.IsActive(10)) Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString()); // ColumnEnd.
                            if (mConnection.IsActive(11)) Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition)); // Flange's position
                        Reporter.TitleEnd();
                    Reporter.TitleEnd();
                Reporter.TitleEnd();
                // End plate / Bearing pad
                Reporter.TitleBegin(ASStrings.LABEL_SER_000000CB); // End plate / Bearing pad.
                    Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // Diagram.
                        Reporter.TitleBegin(ASStrings.LABEL_SER_000000CA); // End plate
                            // Written without an IsActive check, so the End plate section always
                            // has at least this line. For example, if IsActive(12) through
                            // IsActive(23) are all false, it is the only line.
                            Reporter.Value(ASStrings.LABEL_SER_000000CD, mJoint.EndPlateDescription);
                            if (mConnection.IsActive(12)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.EndPlateMaterial); // Material
                            if (mConnection.IsActive(13)) Reporter.Value(ASStrings.LABEL_SER_00000208, mConnection.EndPlateLength.ToUnitSystem().ToSmartString()); // EndPlateLength.
                            if (mConnection.IsActive(14)) Reporter.Value(ASStrings.LABEL_SER_00000207, mConnection.EndPlateWidth.ToUnitSystem().ToSmartString()); // EndPlateWidth.
                            if (mConnection.IsActive(15)) Reporter.Value(ASStrings.LABEL_SER_000001CF, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString()); // EndPlateThickness.
                            if (mConnection.IsActive(16)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.EndPlateComponentType)); // ComponentType.
                            if (mConnection.IsActive(17)) Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.EndPlateWeld); // Weld
                            if (mConnection.IsActive(18)) Reporter.Value(ASStrings.LABEL_SER_000000C4, mConnection.EndPlateWeldSize.ToUnitSystem().ToSmartString()); // EndPlateWeldSize.
                            if (mConnection.IsActive(19)) Reporter.Value(ASStrings.LABEL_SER_000000C5, mConnection.EndPlateWeldAcrossBeamFlanges.ToYesNoString()); // EndPlateWeldAcrossBeamFlanges.
                            if (mConnection.IsActive(20)) Reporter.Value(ASStrings.LABEL_SER_000000C6, mConnection.BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString()); // BeamBottomFlangeToEndPlateTopDistance.
                            // The bolt field is passed raw, whereas the neighbouring distances are
                            // converted and formatted.
                            if (mConnection.IsActive(21)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.EndPlateBolts); // Bolts
                            if (mConnection.IsActive(22)) Reporter.Value(ASStrings.LABEL_SER_000000C7, mConnection.EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString()); // EndPlateBoltsDistanceToBeamFlange.
                            if (mConnection.IsActive(23)) Reporter.Value(ASStrings.LABEL_SER_000000C8, mConnection.EndPlateBoltsSpaH.ToUnitSystem().ToSmartString()); // EndPlateBoltsSpaH.
                        Reporter.TitleEnd();
                        Reporter.TitleBegin(ASStrings.LABEL_SER_000000C9); // Bearing Pad
                            // The bearing pad description also comes from the joint and is always
                            // written.
                            Reporter.Value(ASStrings.LABEL_SER_000000CC, mJoint.BearingPadDescription);
                            if (mConnection.IsActive(24)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BearingPadMaterial); // Material
                            if (mConnection.IsActive(25)) Reporter.Value(ASStrings.LABEL_SER_000000BE, mConnection.BearingPadLength.ToUnitSystem().ToSmartString()); // BearingPadLength.
                            if (mConnection.IsActive(26)) Reporter.Value(ASStrings.LABEL_SER_000000BF, mConnection.BearingPadWidth.ToUnitSystem().ToSmartString()); // BearingPadWidth.
                            if (mConnection.IsActive(27)) Reporter.Value(ASStrings.LABEL_SER_000000C0, mConnection.BearingPadThickness.ToUnitSystem().ToSmartString()); // BearingPadThickness.
                            if (mConnection.IsActive(28)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.BearingPadComponentType)); // ComponentType.
                            if (mConnection.IsActive(29)) Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.BearingPadWeld); // Weld
                            if (mConnection.IsActive(30)) Reporter.Value(ASStrings.LABEL_SER_000000C2, mConnection.BearingPadWeldSize.ToUnitSystem().ToSmartString()); // BearingPadWeldSize.
                            // The last gate number in this report, 31; a value appended after it
                            // would take the next number in the sequence.
                            if (mConnection.IsActive(31)) Reporter.Value(ASStrings.LABEL_SER_000000C3, mConnection.BearingPadWeldAcrossPadBottom.ToYesNoString()); // BearingPadWeldAcrossPadBottom.
                        // Closes Bearing Pad. The two TitleEnd calls that follow close Diagram and
                        // End plate / Bearing pad, which balances every title opened in Run.
                        Reporter.TitleEnd();
                    Reporter.TitleEnd();
                Reporter.TitleEnd(); 
            //EOReport_____________________________________________________________________________________
        }
    }
}
