/*
 * Writes a fixed, nested report of an angle-cleat connection's settings to a reporter callback.
 * The report is made of three top-level sections, each opened with TitleBegin and closed by
 * matching TitleEnd calls, with values written between them. Run reads most values from the
 * connection, each only when the connection's IsActive check for that value's index passes. It
 * reads two lengths from the joint, each only when its visibility check passes. Values become text
 * by type: enums through LanguageReport.Description, flags as yes/no strings, counts through
 * ToString, lengths converted to the unit system, and angles formatted as angles.
 */
using System;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using ASConnectionDesign.LanguageStrings;
using General.Core;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport so a reporter can drive it through Run; Run changes no
    /// fields, so one instance can be run more than once.
    /// </summary>
    public class AngleCleatBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of almost every reported value and of the IsActive and visibility checks that
        /// decide which lines appear.
        /// </summary>
        private readonly AngleCleatBCW mConnection;
        /// <summary>
        /// Read only for the connector angle length and the top-edge distance, the two values taken
        /// from the joint rather than the connection.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both references with no null checks, so a null argument only fails once Run
        /// dereferences it.
        /// </summary>
        public AngleCleatBCW_Report(AngleCleatBCW Connection, ClipAngleJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// TitleBegin and TitleEnd calls must stay balanced. For example, the first section opens
        /// three levels, closes one after the diagram, opens and closes one more, then opens one
        /// and closes three, ending at depth zero. Adding or removing a heading without its partner
        /// nests every later section under the wrong title.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // This empty-titled level counts toward the nesting depth; the call marked as closing
            // [Details] is what closes it.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            // The diagram is added only when its visibility check passes; the surrounding heading
            // is written either way.
            if (mConnection.ASAngleCleatBCW_Visible())
                Reporter.Bitmap(string.Empty, "ASAngleCleatBCW.bmp");

            // Close [Type of model]
            Reporter.TitleEnd();

            // Opened and closed straight away with nothing between, so only the heading text
            // appears in the report.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            // Close [Type of connection]
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);

            // Each value line depends on IsActive for its index; when the check fails, neither the
            // label nor the value is written.
            if (mConnection.IsActive(3))
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));

            if (mConnection.IsActive(4))
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());

            if (mConnection.IsActive(6))
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));

            // Close [Joints in AutoSTEEL]
            Reporter.TitleEnd();
            // Close [Details]
            Reporter.TitleEnd();
            // Close [JOINT CONFIGURATION]
            Reporter.TitleEnd();



            // The second top-level section holds the beam and support subsections, and the heading
            // opened here is the one closed at the end of the support part.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);

            if (mConnection.IsActive(7))
                Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.BeamSection);
            if (mConnection.IsActive(8))
                Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(9))
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(10))
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            // Lengths are first converted to the active unit system and then formatted, so the
            // printed units follow that setting.
            if (mConnection.IsActive(11))
                Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(14))
                Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.Rotation));

            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);

            // The three cope diagrams are checked independently, so more than one can be emitted
            // if several visibility checks are true at once.
            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");

            // Cope dimensions print regardless of which cope diagram was shown; each one depends
            // only on its own IsActive index.
            if (mConnection.IsActive(15))
                Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.Cb.ToUnitSystem().ToSmartString());

            // Close [Type of Cope]
            Reporter.TitleEnd();
            // Close [BEAM]
            Reporter.TitleEnd();

            // The support part reuses the sub-heading label of the beam's first subsection, so
            // both show the same caption.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);

            if (mConnection.IsActive(19))
                Reporter.Value(ASStrings.LABEL_SER_0000002E, mConnection.SupportSection);
            if (mConnection.IsActive(20))
                Reporter.Value(ASStrings.LABEL_SER_0000002F, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());
            // This uses the same label as the beam flange position, but the value is read from the
            // support's own flange position.
            if (mConnection.IsActive(22))
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.SupportFlangePosition));

            // Closes the support sub-heading; the next call closes the support heading and the one
            // after that closes the second top-level section.
            Reporter.TitleEnd();
            // Close [SUPPORT]
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000005A);
            // Another empty-titled level that adds one step of depth; it stays open until the
            // final closing call of the report.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            if (mConnection.IsActive(23))
                Reporter.Value(ASStrings.LABEL_SER_00000032, mConnection.Angle);
            if (mConnection.IsActive(24))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.CangleMaterial);
            if (mConnection.IsActive(25))
                Reporter.Value(ASStrings.LABEL_SER_00000034, mConnection.ShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(26))
                Reporter.Value(ASStrings.LABEL_SER_00000035, mConnection.Double.ToYesNoString());
            if (mConnection.IsActive(27))
                Reporter.Value(ASStrings.LABEL_SER_00000036, mConnection.Length.ToUnitSystem().ToSmartString());

            // Taken from the joint rather than the connection: the raw number is wrapped in a
            // Quantity modelled on a zero-inch sample, then converted and formatted like the other
            // lengths. It shares its label with the Length value above, so both lines appear with
            // one caption if both checks pass.
            if (mConnection.ConnectorAngleLength_Visible())
                Reporter.Value(ASStrings.LABEL_SER_00000036, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

            // Close [Angle Cleat and Bolts]
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);

            if (mConnection.IsActive(28))
                Reporter.Value(ASStrings.LABEL_SER_00000037, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(29))
                Reporter.Value(ASStrings.LABEL_SER_00000209, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());

            // The top-edge distance is built from the joint the same way as the connector angle
            // length, and it depends on its own visibility check rather than on IsActive.
            if (mConnection.DistTopEdge_Visible())
                Reporter.Value(ASStrings.LABEL_SER_0000005B, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(30))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            if (mConnection.IsActive(31))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.BeamPlateBoltsBolt);
            // Bolt column and row counts are printed with plain ToString, with no units attached.
            if (mConnection.IsActive(32))
                Reporter.Value(ASStrings.LABEL_SER_0000003B, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(ASStrings.LABEL_SER_0000003C, mConnection.BeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(ASStrings.LABEL_SER_00000041, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive(39))
                Reporter.Value(ASStrings.LABEL_SER_00000042, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(40))
                Reporter.Value(ASStrings.LABEL_SER_00000043, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            if (mConnection.IsActive(41))
                Reporter.Value(ASStrings.LABEL_SER_00000044, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            if (mConnection.IsActive(42))
                Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.BeamPlateWeldsWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(ASStrings.LABEL_SER_00000046, mConnection.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());

            // Close [Beam Plate and Beam Plate Bolts]
            Reporter.TitleEnd();

            // The support plate subsection mirrors the beam plate one. It reuses the labels for
            // bolt type, bolt, spacings, edge distances and side-plate hole options, but has its
            // own labels for counts, bolt hole options and welds.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);

            if (mConnection.IsActive(44))
                Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            if (mConnection.IsActive(45))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.SupportPlateBoltsBolt);
            if (mConnection.IsActive(46))
                Reporter.Value(ASStrings.LABEL_SER_00000047, mConnection.SupportPlateBoltsNcol.ToString());
            if (mConnection.IsActive(47))
                Reporter.Value(ASStrings.LABEL_SER_00000048, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive(48))
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51))
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(52))
                Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            if (mConnection.IsActive(53))
                Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(54))
                Reporter.Value(ASStrings.LABEL_SER_00000043, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            if (mConnection.IsActive(55))
                Reporter.Value(ASStrings.LABEL_SER_00000044, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            if (mConnection.IsActive(56))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.SupportPlateWeldsWeld);
            // After this value, three closing calls close the support plate subsection, the
            // empty-titled level and the third top-level heading, leaving the reporter at depth
            // zero.
            if (mConnection.IsActive(57))
                Reporter.Value(ASStrings.LABEL_SER_0000004C, mConnection.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());

            // Close [Support Plate and Support Bolts]
            Reporter.TitleEnd();

            // Close [Components]
            Reporter.TitleEnd();
            // Close [JOINT DETAILS]
            Reporter.TitleEnd();

        }
    }
}
