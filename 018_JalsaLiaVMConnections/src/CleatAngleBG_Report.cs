/*
 * Reports the input settings of a CleatAngleBG connection through an IDataReporterCallback. It
 * walks the settings in a fixed order and emits nested titled sections, conditional bitmaps and
 * label/value pairs. CleatAngleBG_Report receives the connection and its ClipAngleJoint at
 * construction; Run is its only operation and never changes those fields. Nearly every value comes
 * from the connection, gated either by one of its *_Visible methods or by IsActive with a numeric
 * index; only two lengths are read from the joint. Every TitleBegin is matched by a TitleEnd,
 * giving the reporter three top-level sections, each nested three titles deep.
 */
using JalsaLia.LanguageStrings;
using Bentley.Structural.Units;
using JalsaLia.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using Q = Bentley.Structural.Units.Quantity;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport as a fixed script of reporter calls; it computes nothing
    /// and formats each value just before passing it on.
    /// </summary>
    public class CleatAngleBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the visibility checks, the IsActive gates and all reported values except the
        /// two joint lengths.
        /// </summary>
        private readonly JalsaLia.Connections.CleatAngleBG mConnection;
        /// <summary>
        /// Read only when ConnectorAngleLength_Visible or DistTopEdge_Visible on the connection
        /// returns true, so other paths never touch it.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Neither argument is checked for null. A null Connection fails inside Run at the first
        /// visibility check, after three titles have already been opened on the reporter.
        /// </summary>
        public CleatAngleBG_Report(CleatAngleBG Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Calls must stay paired: each TitleBegin opens a nested level that the matching TitleEnd
        /// closes. Inserting a value between the wrong pair moves it into another section, and an
        /// unmatched call leaves the reporter's nesting out of balance.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section, opened with an empty-labelled title beneath it; the depth
            // reaches three here.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // The three picture checks are independent, so zero, one or several bitmaps can be
            // emitted, in this order; each is sent with an empty label.
            if (mConnection.CnxCleatDoubleAngle_Visible())
            {
                Reporter.Bitmap(string.Empty, @"CnxCleatDoubleAngle.bmp");
            }
            if (mConnection.CnxCleatSingleAngle_Visible())
            {
                Reporter.Bitmap(string.Empty, @"CnxCleatSingleAngle.bmp");
            }
            if (mConnection.CnxCleatAngleBG_Visible())
            {
                Reporter.Bitmap(string.Empty, @"CnxCleatAngleBG.bmp");
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
            Reporter.TitleEnd();
            // These two closes return the nesting to zero before the second top-level section
            // begins.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            // IsActive indices run from 8 up to 49, each used once and in the same order the
            // values are printed. A new gated value needs its own index that the connection
            // recognises.
            if (mConnection.IsActive(8))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000011,
                    mConnection.BeamSection);
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000012,
                    mConnection.BeamPlateMaterial);
            }
            if (mConnection.IsActive(10))
            {
                // Lengths are converted with ToUnitSystem before ToSmartString, so they print in
                // the active unit system rather than their stored unit.
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000055,
                    mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(11))
            {
                // Non-numeric choices such as centered are turned into display text by
                // LanguageReport.Description, not by ToString.
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000007A,
                    LanguageReport.Description(
                        mConnection.centered));
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000007B,
                    mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(13))
            {
                // Angles skip ToUnitSystem and are formatted directly with DataType.Angle, unlike
                // the lengths around them.
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000056,
                    mConnection.SkewAngle.ToSmartString(
                        DataType.Angle));
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000000F,
                    mConnection.SlopeAngle.ToSmartString(
                        DataType.Angle));
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000112,
                    mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000058,
                    mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Subsection under the same parent title as the beam values above; its notch pictures
            // follow the same independent-check rule as the first section's bitmaps.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000073);
            if (mConnection.CnxSingleNotchedSup_Visible())
            {
                Reporter.Bitmap(string.Empty, @"CnxSingleNotchedSup.bmp");
            }
            if (mConnection.CnxSingleNotchedInf_Visible())
            {
                Reporter.Bitmap(string.Empty, @"CnxSingleNotchedInf.bmp");
            }
            if (mConnection.CnxDoubleNotched_Visible())
            {
                Reporter.Bitmap(string.Empty, @"CnxDoubleNotched.bmp");
            }
            // Dc1, Ct, Dc2 and Cb are printed as lengths under indices 17 to 20.
            if (mConnection.IsActive(17))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000059,
                    mConnection.Dc1.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(18))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000005A,
                    mConnection.Ct.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(19))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000005B,
                    mConnection.Dc2.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000005C,
                    mConnection.Cb.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // After this close the depth is one, so the support title that follows is a sibling of
            // the beam title inside the second top-level section.
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000007C);
            // This label is reused from the beam subsection, so the same heading text appears
            // under both parents.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(21))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000005D,
                    mConnection.SupportSection);
            }
            if (mConnection.IsActive(22))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000005E,
                    mConnection.SupportPlateMaterial);
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the second top-level section, returning the depth to zero.
            Reporter.TitleEnd();
            // Third top-level section, again with an empty-labelled title under it, holding the
            // angle part and the two bolt groups.
            Reporter.TitleBegin(BSStrings.LABEL_JOA_00000006);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            if (mConnection.IsActive(23))
            {
                // The boolean Double is printed as yes/no text through ToYesNoString.
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000060,
                    mConnection.Double.ToYesNoString());
            }
            if (mConnection.IsActive(24))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000061,
                    mConnection.Angle);
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000062,
                    mConnection.CangleMaterial);
            }
            // This length comes from the joint rather than the connection. Its raw value is paired
            // with a sample quantity parsed from the persistence string "0 mm" before the same
            // ToUnitSystem and ToSmartString formatting the connection's lengths use.
            if (mConnection.ConnectorAngleLength_Visible())
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000078,
                    Q.FromSample(
                        mJoint.ConnectorAngleLength,
                    Q.ParsePersistenceString("0 mm"))
                        .ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043);
            if (mConnection.IsActive(26))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000063,
                    LanguageReport.Description(
                        mConnection.PosC));
            }
            // The connection's DistTopEdge and the joint's DistTopEdge below share one label, but
            // their checks are independent: IsActive(27) gates one and DistTopEdge_Visible gates
            // the other, so either line, both or neither may be written.
            if (mConnection.IsActive(27))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000064,
                    mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            }
            if (mConnection.DistTopEdge_Visible())
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000064,
                    Q.FromSample(
                        mJoint.DistTopEdge,
                    Q.ParsePersistenceString("0 mm"))
                        .ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000065,
                    LanguageReport.Description(
                        mConnection.BeamPlateBoltsBolted));
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(
                    BSStrings.LABEL_JOA_00000001,
                    mConnection.BeamPlateBoltsBolt);
            }
            if (mConnection.IsActive(30))
            {
                // Bolt counts are plain integers and go through ToString with no unit conversion.
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000066,
                    mConnection.BeamPlateBoltsNcol.ToString());
            }
            if (mConnection.IsActive(31))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000067,
                    mConnection.BeamPlateBoltsNrow.ToString());
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000068,
                    mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000069,
                    mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006A,
                    mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006B,
                    mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(36))
            {
                // Indices 36 to 39 print four description values in sequence: two for the beam
                // plate bolts, then two for the beam side plate.
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006C,
                    LanguageReport.Description(
                        mConnection.BeamPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(37))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006D,
                    LanguageReport.Description(
                        mConnection.BeamPlateBoltsBoltVertSlot));
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006E,
                    LanguageReport.Description(
                        mConnection.BeamSidePlateBoltHT));
            }
            if (mConnection.IsActive(39))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006F,
                    LanguageReport.Description(
                        mConnection.BeamSidePlateBoltVertSlot));
            }
            // Closes the beam bolt group; the support bolt group opens as a sibling at the same
            // depth.
            Reporter.TitleEnd();
            // The support bolt group reports only a row count and vertical spacing, with no column
            // count or horizontal spacing, and uses indices 40 to 49.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000044);
            if (mConnection.IsActive(40))
            {
                // This label is shared with the beam bolt group's Bolted value, so the parent
                // title is what tells the two apart in the output.
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000065,
                    LanguageReport.Description(
                        mConnection.SupportPlateBoltsBolted));
            }
            if (mConnection.IsActive(41))
            {
                Reporter.Value(
                    BSStrings.LABEL_JOA_00000001,
                    mConnection.SupportPlateBoltsBolt);
            }
            if (mConnection.IsActive(42))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000067,
                    mConnection.SupportPlateBoltsNrow.ToString());
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000069,
                    mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006A,
                    mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(45))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006B,
                    mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000070,
                    LanguageReport.Description(
                        mConnection.SupportPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(47))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_00000071,
                    LanguageReport.Description(
                        mConnection.SupportPlateBoltsBoltVertSlot));
            }
            if (mConnection.IsActive(48))
            {
                // These two labels also match the beam side plate entries, so they rely on the
                // enclosing title to distinguish support side plate values.
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006E,
                    LanguageReport.Description(
                        mConnection.SupSidePlateBoltHT));
            }
            if (mConnection.IsActive(49))
            {
                Reporter.Value(
                    BSStrings.LABEL_SCR_0000006F,
                    LanguageReport.Description(
                        mConnection.SupSidePlateBoltVertSlot));
            }
            // Three closes in a row end the support bolt group, the empty-labelled title and the
            // third top-level section, leaving the depth at zero when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
