/*
 * Builds a nested report of an end plate connection's inputs by sending section titles, bitmaps
 * and label/value pairs to an IDataReporterCallback. The constructor stores the connection and its
 * joint, and Run then walks one fixed sequence of TitleBegin/TitleEnd pairs that must stay
 * balanced so each group closes the one it opened. Most values are sent only when
 * mConnection.IsActive approves their numbered input, with the numbers rising in report order. A
 * few values come from the joint and are sent without that check or only behind visibility checks.
 * Lengths and distances are converted to the current unit system and formatted before being sent.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    public class EndPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies almost every reported value and decides through IsActive and the *_Visible
        /// checks which entries appear.
        /// </summary>
        private readonly EndPlateBCF mConnection;
        /// <summary>
        /// Supplies the description, the end plate length and width, and the bolt column count,
        /// which have no IsActive check of their own.
        /// </summary>
        private readonly SimpleEndPlateJoint mJoint;

        /// <summary>
        /// Stores both references without checks, so a null connection only fails later, when Run
        /// first calls IsActive on it.
        /// </summary>
        public EndPlateBCF_Report(EndPlateBCF Connection, SimpleEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits three top-level groups in order, General Info, Members Info and Edit Parameters,
        /// each holding nested subgroups; the reporter sees only the stream of calls, so moving a
        /// TitleEnd re-parents every entry after it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);  // General Info
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);  // Connection Info
            // The connection diagram is always shown, unlike the coped-end bitmaps, which depend
            // on visibility checks.
            Reporter.Bitmap(string.Empty, @"ASFlexibleEndPlate.bmp");
            Reporter.TitleEnd();
            // Design is opened and closed with no entries between, so it appears as an empty
            // heading.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);    // Design
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);    // Load
            // Enum settings go through LanguageReport.Description so the report shows localized
            // text rather than the raw value.
            if (mConnection.IsActive(2)) Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));  // Edge Type
            // Boolean flags are rendered with ToYesNoString instead of the default bool text.
            if (mConnection.IsActive(3)) Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString()); // Corrosive Environment
            if (mConnection.IsActive(5)) Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory)); // Weld Category
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);  // Members Info
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);    // Primary member
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);    // Section
            if (mConnection.IsActive(6)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);        // Section size
            if (mConnection.IsActive(7)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamPlateMaterial); // Material
            // Lengths are converted with ToUnitSystem before ToSmartString, so they print in the
            // active unit system; angles such as the skew and slope below are formatted without
            // that conversion.
            if (mConnection.IsActive(8)) Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.MemberLength1.ToUnitSystem().ToSmartString());    // Member length
            if (mConnection.IsActive(9)) Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString()); // Skew Angle
            if (mConnection.IsActive(10)) Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.SlopeAngle.ToSmartString()); // Slope angle
            if (mConnection.IsActive(11)) Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); // Eccentricity from other end
            if (mConnection.IsActive(12)) Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));    // Position of connection on beam flange
            if (mConnection.IsActive(13)) Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.Rotation));              // Orientation of the member
            // Closes Section; the primary member group stays open so Supplementary nests beside
            // Section under it.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);    // Supplementary
            // The three checks are independent, so anywhere from zero to three coped-end bitmaps
            // can precede the corner dimensions.
            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, @"ASSingleCopedSup.bmp");
            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, @"ASSingleCopedInf.bmp");
            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, @"ASDoubleCoped.bmp");
            if (mConnection.IsActive(14)) Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.Dc1.ToUnitSystem().ToSmartString()); // Top corner depth
            if (mConnection.IsActive(15)) Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.Ct.ToUnitSystem().ToSmartString()); // Top corner length
            if (mConnection.IsActive(16)) Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.Dc2.ToUnitSystem().ToSmartString()); // Bottom corner depth
            if (mConnection.IsActive(17)) Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.Cb.ToUnitSystem().ToSmartString()); // Bottom corner length
            Reporter.TitleEnd();
            // Closes the primary member group; Supporting member opens next at the same level
            // under Members Info.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);    // Supporting member
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);    // Section
            if (mConnection.IsActive(18)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection);        // Section size
            if (mConnection.IsActive(19)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportPlateMaterial);   // Material
            if (mConnection.IsActive(20)) Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString()); // Column end connection
            if (mConnection.IsActive(21)) Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition)); // Position of connection on flange
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000CA);  // Edit Parameters
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);    // Connection Info
            // The joint description is always reported and reuses the Section size label.
            Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.Description);
            if (mConnection.EndPlateLength_Visible())
                Reporter.Value(ASStrings.LABEL_SER_00000126, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());   // End plate length
            if (mConnection.EndPlateWidth_Visible())
                Reporter.Value(ASStrings.LABEL_SER_00000127, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());    // End plate width
            if (mConnection.IsActive(22))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateType));                      // End plate type
            if (mConnection.IsActive(23))
                Reporter.Value(ASStrings.LABEL_SER_00000118, mConnection.FullDepthEndPlate.ToYesNoString());                          // Full depth end plate
            if (mConnection.IsActive(24))
                Reporter.Value(ASStrings.LABEL_SER_00000119, mConnection.tp.ToUnitSystem().ToSmartString());                          // End plate thickness
            if (mConnection.IsActive(25))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.EndPlateMaterial);                                           // Material
            if (mConnection.IsActive(26))
                Reporter.Value(ASStrings.LABEL_SER_0000011A, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());      // Flush extension distance
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);    // Weld Info
            if (mConnection.IsActive(27))
                Reporter.Value(ASStrings.LABEL_SER_0000011B, LanguageReport.Description(mConnection.PosC));  // Weld position on web
            if (mConnection.IsActive(28))
                Reporter.Value(ASStrings.LABEL_SER_00000209, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());   // Distance bolt to top beam flange
            if (mConnection.IsActive(29))
                Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.EndPlateWeldsWeld);  // Type
            if (mConnection.IsActive(30))
                Reporter.Value(ASStrings.LABEL_SER_0000011D, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());   // Weld size
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);    // Bolt Info
            if (mConnection.IsActive(31))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);   // Bolt type
            // The bolt column count comes from the joint and is always reported, while the row
            // count below depends on IsActive(32).
            Reporter.Value(ASStrings.LABEL_SER_00000128, mJoint.EndPlateSupportNcol.ToString());  // Number of bolt column
            if (mConnection.IsActive(32))
                Reporter.Value(ASStrings.LABEL_SER_0000011E, mConnection.Nrow.ToString());    // Number of bolt row
            if (mConnection.IsActive(33))
                Reporter.Value(ASStrings.LABEL_SER_0000011F, mConnection.SpaH.ToUnitSystem().ToSmartString());   // Spacing of bolt in horizontal direction
            if (mConnection.IsActive(34))
                Reporter.Value(ASStrings.LABEL_SER_00000120, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());   // Distance to inner top bolts to beam flange
            if (mConnection.IsActive(35))
                Reporter.Value(ASStrings.LABEL_SER_00000121, mConnection.SpaV.ToUnitSystem().ToSmartString());   // Spacing of bolt in vertical direction
            if (mConnection.IsActive(36))
                Reporter.Value(ASStrings.LABEL_SER_00000122, mConnection.Lev.ToUnitSystem().ToSmartString());    // Distance between bolt ext row and end plate
            if (mConnection.IsActive(37))
                Reporter.Value(ASStrings.LABEL_SER_00000123, mConnection.Leh.ToUnitSystem().ToSmartString());    // Edge distance
            // The support plate and the end plate each get their own hole type and vertical slot
            // entries, checked separately as inputs 38 to 41.
            if (mConnection.IsActive(38))
                Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(mConnection.SupportPlateBoltHT));    // Hole type
            if (mConnection.IsActive(39))
                Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));// Vertical slot types
            if (mConnection.IsActive(40))
                Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.EndPlateBoltHT));    // Hole type
            if (mConnection.IsActive(41))
                Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));// Vertical slot types
            Reporter.TitleEnd();
            // These last two calls close the unnamed group and Edit Parameters, leaving every
            // group Run opened closed when it returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
