/*
 * Writes the input-value section of a report for an MEPlateBCW connection through an
 * IDataReporterCallback. The constructor keeps the connection and the joint. Run opens a titled
 * group and an untitled inner group, then walks variable IDs 2 to 38 in rising order. For each ID
 * that IsActive reports as active, it writes one labelled value read from the matching connection
 * property, and it closes both groups at the end. LanguageReport.Description turns enumerated
 * values into text, ToYesNoString turns flags into yes or no, and lengths are converted to the
 * unit system before formatting.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the MEPlateBCW connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable. The moment mode (1) has no property to show.
    /// </summary>
    public class MEPlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Only source of the values and of the IsActive checks in Run; set once in the
        /// constructor.
        /// </summary>
        private readonly MEPlateBCW mConnection;
        private readonly MomentEndPlateJointObsolete mJoint;

        /// <summary>
        /// Stores the arguments without checking them, so a null connection makes Run throw at its
        /// first IsActive call.
        /// </summary>
        public MEPlateBCW_Report(MEPlateBCW Connection, MomentEndPlateJointObsolete Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Must emit exactly two TitleEnd calls for its two TitleBegin calls. An inactive ID writes
        /// no row at all, so the row count varies with the connection's state. If every ID is
        /// inactive, only the two headings are left.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // The empty title opens an unlabelled inner group that holds every row below.
            Reporter.TitleBegin(string.Empty);
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_000000FF, mConnection.FrameStability.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C2, LanguageReport.Description(mConnection.BeamType));
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // Skew and slope angles are formatted as angles, not converted as lengths.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            // Beam and support flange positions (IDs 12 and 15) share this label, so only their
            // order tells them apart in the output.
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportMaterial);
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.SupportFlangePosition));
            // Lengths pass through ToUnitSystem before ToSmartString, unlike the weld sizes below,
            // which use plain ToString.
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.Tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.EndplateMaterial);
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CA, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CB, mConnection.BeamTopFlangeWeld);
            // Weld size is written with ToString alone, with no unit conversion or smart
            // formatting.
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CC, mConnection.BeamTopFlangeWeldD.ToString());
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CD, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CE, mConnection.BeamBottomFlangeWeld);
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CF, mConnection.BeamBottomFlangeWeldD.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D0, mConnection.WebShearWeld);
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D1, mConnection.WebShearWeldD.ToString());
            // Bolt is written as the property's own value, the same way as sections, materials and
            // weld names.
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            // Column-plate hole type and slot direction (IDs 29 and 30) use different labels from
            // the end-plate pair at IDs 18 and 19.
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_000001F9, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_000001FA, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_000001EC, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
            // IDs 35 and 36 give the bolt distances inside and outside the beam flange, both
            // converted like the other lengths.
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_000001ED, mConnection.BoltsBeamFlangeDistanceInside.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_000001EE, mConnection.BoltsBeamFlangeDistanceOutside.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D8, mConnection.ColEndPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_000001EF, mConnection.ColumnWeld);
            // The first TitleEnd closes the unlabelled group and the second closes Input Values,
            // mirroring the two TitleBegin calls.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
