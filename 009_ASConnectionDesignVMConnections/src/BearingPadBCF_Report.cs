/*
 * Writes a BCF bearing-pad connection into a report as nested titled sections, with values taken
 * from a BearingPadBCF connection and a BearingPadJoint. The constructor keeps both objects, and
 * Run then walks three top-level sections in a fixed order: the connection diagram with the
 * welding type, the beam and column members, and the end plate and bearing pad. Every TitleBegin
 * call is paired with a TitleEnd, so the reporter receives balanced nesting. Most values are
 * written only when the connection's IsActive check passes for that value's number, but the two
 * joint descriptions are always written.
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
    /// Implements IConnectionDataReport, so a caller can pass any IDataReporterCallback to Run;
    /// constructing the object writes nothing.
    /// </summary>
    public class BearingPadBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the diagram visibility checks, the IsActive gates and nearly every reported
        /// value.
        /// </summary>
        private readonly BearingPadBCF mConnection;

        /// <summary>
        /// Supplies only the end plate and bearing pad description texts, which are reported
        /// without an IsActive gate.
        /// </summary>
        private readonly BearingPadJoint mJoint;

        public BearingPadBCF_Report(
            BearingPadBCF Connection,
            BearingPadJoint Joint)
        {
            // Both arguments are stored as given, without checks; Run reads them only when it is
            // called.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass, and the reporter receives sections in exactly this
        /// call order. Each TitleBegin must be closed by one TitleEnd, or every later section nests
        /// under the wrong parent.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // mConnection __________________________________________________________________
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); // Connection diagram.
                // Opens an untitled level between Connection diagram and Diagram; it is closed by
                // the TitleEnd just before the one marked Connection diagram.
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // Diagram.
                    // The two bitmap checks are independent: both images are written when both
                    // checks return true, and Diagram is left empty when both return false.
                    if (mConnection.ASBearingPadBCF_Visible()) { Reporter.Bitmap(string.Empty, "ASBearingPadBCF.bmp"); }
                    if (mConnection.ASBearingPadHSS_Visible()) { Reporter.Bitmap(string.Empty, "ASBearingPadHSS.bmp"); }
                Reporter.TitleEnd();
            // Welding is closed right away, so it is an empty section. Type of welding is
            // therefore its sibling inside the untitled level, not its child, whatever the
            // indentation suggests.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); // Welding
                Reporter.TitleEnd();
                Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // Type of welding
                    // Each value line is written only when IsActive returns true for its number;
                    // here the numbers run from 2 to 30 in report order. The enum passes through
                    // LanguageReport.Description so that text, not the raw value, is reported.
                    if (mConnection.IsActive(2)) Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory)); // WeldingType
                Reporter.TitleEnd();
            // Closes the untitled level; the next TitleEnd closes Connection diagram.
            Reporter.TitleEnd();
            Reporter.TitleEnd(); // Connection diagram.
                // Members ______________________________________________________________________
                Reporter.TitleBegin(ASStrings.LABEL_SER_00000059); // Members.
                    Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C); // Beam member.
                        Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // Profile.
                            // Section and material are passed as they are. Lengths go through
                            // ToUnitSystem and then ToSmartString, and flags go through
                            // ToYesNoString before they are reported.
                            if (mConnection.IsActive(3)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection); // Section
                            if (mConnection.IsActive(4)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamPlateMaterial); // Material
                            if (mConnection.IsActive(5)) Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.MemberLength1.ToUnitSystem().ToSmartString()); // MemberLength1.
                            if (mConnection.IsActive(6)) Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition)); // Flange's position
                        Reporter.TitleEnd();
                    Reporter.TitleEnd();
                    // Mirrors the beam block with the support fields under the same Profile label,
                    // gated by numbers 7 to 10.
                    Reporter.TitleBegin(ASStrings.LABEL_SER_00000005); // Column member.
                        Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // Profile.
                            if (mConnection.IsActive(7)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection); // Section
                            if (mConnection.IsActive(8)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportPlateMaterial); // Material
                            if (mConnection.IsActive(9)) Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString()); // ColumnEnd.
                            if (mConnection.IsActive(10)) Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition)); // Flange's position
                        Reporter.TitleEnd();
                    Reporter.TitleEnd();
                Reporter.TitleEnd();
                // End plate / Bearing pad
                Reporter.TitleBegin(ASStrings.LABEL_SER_000000CB); // End plate / Bearing pad.
                    Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // Diagram.
                        Reporter.TitleBegin(ASStrings.LABEL_SER_000000CA); // End plate
                            // The joint's end plate description is written every time, so this
                            // line appears even when all gated end plate values are hidden. For
                            // example, with only IsActive(14) false, the section lists everything
                            // except the thickness.
                            Reporter.Value(ASStrings.LABEL_SER_000000CD, mJoint.EndPlateDescription);
                            if (mConnection.IsActive(11)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.EndPlateMaterial); // Material
                            if (mConnection.IsActive(12)) Reporter.Value(ASStrings.LABEL_SER_00000208, mConnection.EndPlateLength.ToUnitSystem().ToSmartString()); // EndPlateLength.
                            if (mConnection.IsActive(13)) Reporter.Value(ASStrings.LABEL_SER_00000207, mConnection.EndPlateWidth.ToUnitSystem().ToSmartString()); // EndPlateWidth.
                            if (mConnection.IsActive(14)) Reporter.Value(ASStrings.LABEL_SER_000001CF, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString()); // EndPlateThickness.
                            if (mConnection.IsActive(15)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.EndPlateComponentType)); // ComponentType.
                            if (mConnection.IsActive(16)) Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.EndPlateWeld); // Weld
                            if (mConnection.IsActive(17)) Reporter.Value(ASStrings.LABEL_SER_000000C4, mConnection.EndPlateWeldSize.ToUnitSystem().ToSmartString()); // EndPlateWeldSize.
                            if (mConnection.IsActive(18)) Reporter.Value(ASStrings.LABEL_SER_000000C5, mConnection.EndPlateWeldAcrossBeamFlanges.ToYesNoString()); // EndPlateWeldAcrossBeamFlanges.
                            if (mConnection.IsActive(19)) Reporter.Value(ASStrings.LABEL_SER_000000C6, mConnection.BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString()); // BeamBottomFlangeToEndPlateTopDistance.
                            // Bolts is reported as the raw field, unlike the distance and spacing
                            // values around it, which are converted and formatted.
                            if (mConnection.IsActive(20)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.EndPlateBolts); // Bolts
                            if (mConnection.IsActive(21)) Reporter.Value(ASStrings.LABEL_SER_000000C7, mConnection.EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString()); // EndPlateBoltsDistanceToBeamFlange.
                            if (mConnection.IsActive(22)) Reporter.Value(ASStrings.LABEL_SER_000000C8, mConnection.EndPlateBoltsSpaH.ToUnitSystem().ToSmartString()); // EndPlateBoltsSpaH.
                        Reporter.TitleEnd();
                        Reporter.TitleBegin(ASStrings.LABEL_SER_000000C9); // Bearing Pad
                            // Like the end plate description, this text comes from the joint and
                            // is never gated.
                            Reporter.Value(ASStrings.LABEL_SER_000000CC, mJoint.BearingPadDescription);
                            if (mConnection.IsActive(23)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BearingPadMaterial); // Material
                            if (mConnection.IsActive(24)) Reporter.Value(ASStrings.LABEL_SER_000000BE, mConnection.BearingPadLength.ToUnitSystem().ToSmartString()); // BearingPadLength.
                            if (mConnection.IsActive(25)) Reporter.Value(ASStrings.LABEL_SER_000000BF, mConnection.BearingPadWidth.ToUnitSystem().ToSmartString()); // BearingPadWidth.
                            if (mConnection.IsActive(26)) Reporter.Value(ASStrings.LABEL_SER_000000C0, mConnection.BearingPadThickness.ToUnitSystem().ToSmartString()); // BearingPadThickness.
                            if (mConnection.IsActive(27)) Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.BearingPadComponentType)); // ComponentType.
                            if (mConnection.IsActive(28)) Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.BearingPadWeld); // Weld
                            if (mConnection.IsActive(29)) Reporter.Value(ASStrings.LABEL_SER_000000C2, mConnection.BearingPadWeldSize.ToUnitSystem().ToSmartString()); // BearingPadWeldSize.
                            if (mConnection.IsActive(30)) Reporter.Value(ASStrings.LABEL_SER_000000C3, mConnection.BearingPadWeldAcrossPadBottom.ToYesNoString()); // BearingPadWeldAcrossPadBottom.
                        // Closes Bearing Pad. The next two TitleEnd calls close Diagram and then
                        // End plate / Bearing pad, which leaves every title balanced when Run
                        // returns.
                        Reporter.TitleEnd();
                    Reporter.TitleEnd();
                Reporter.TitleEnd(); 
            //EOReport_____________________________________________________________________________________        
        }
    }
}
