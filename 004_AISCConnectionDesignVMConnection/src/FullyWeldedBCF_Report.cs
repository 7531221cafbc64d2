/*
 * Builds the input section of a report for a fully welded connection by walking a fixed sequence
 * of connection fields and passing each one to a reporter callback. The constructor stores the
 * connection and the joint. Run then opens two nested titles, writes one labelled value for each
 * field whose numeric ID the connection reports as active, and closes both titles. Every value is
 * turned into text before it reaches the reporter: enums through LanguageReport.Description,
 * booleans through ToYesNoString, lengths through ToUnitSystem and then ToSmartString, angles
 * through ToSmartString with DataType.Angle, and weld sizes through ToString. Section, material
 * and weld names are passed through unchanged.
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
    /// Writes the FullyWeldedBCF connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class FullyWeldedBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Run reads every row's value and every IsActive gate from this connection, so the report
        /// always reflects the connection's state at the moment Run is called.
        /// </summary>
        private readonly FullyWeldedBCF mConnection;
        private readonly FullyDWJoint mJoint;

        /// <summary>
        /// Stores both arguments as given, without checking them. A null connection is not caught
        /// here; it fails only later, when Run makes its first IsActive call on it.
        /// </summary>
        public FullyWeldedBCF_Report(FullyWeldedBCF Connection, FullyDWJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes rows in a fixed order by ID, from 2 up to 76 in steps of one, so the report
        /// follows this sequence rather than the order in which the connection declares its
        /// properties. Run only reads from the connection and changes nothing, so calling it again
        /// after an edit produces a fresh report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // A second, unlabelled title opens inside the first. Each TitleBegin here is matched
            // by one of the two TitleEnd calls after the last row, so adding or removing one title
            // call without its partner would unbalance the nesting.
            Reporter.TitleBegin(string.Empty);
            // Each row is guarded by the ID the connection uses for that input, and a false result
            // leaves the row out entirely rather than writing a blank. For example, if IsActive(2)
            // is false and IsActive(3) is true, the report starts with the frame stability row.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_000000FF, mConnection.FrameStability.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BB, mConnection.CenteredBeamMembers.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C2, LanguageReport.Description(mConnection.BeamType));
            // IDs 7 and 8 write under the same label, one with the tapered section and one with
            // the plain section. Whether neither, one or both rows appear depends only on what
            // IsActive returns for each ID.
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSectionTapered);
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // Lengths go through ToUnitSystem before ToSmartString, so the printed figure follows
            // the unit system currently in use.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C5, mConnection.BeamLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C3, mConnection.BeamInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C4, mConnection.BeamFinalDepth.ToUnitSystem().ToSmartString());
            // Angles skip ToUnitSystem; ToSmartString formats them through DataType.Angle instead.
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.HaunchSection);
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_00000279, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C7, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_0000027A, mConnection.HaunchLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_000002A4, mConnection.CompressionAtHaunchFlange.ToYesNoString());
            // IDs 21 to 36 repeat the beam and haunch rows for the left side and reuse several
            // labels from IDs 6 to 19, so the same caption can appear twice in one report.
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C2, LanguageReport.Description(mConnection.LeftBeamType));
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.LeftBeamSection);
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.LeftBeamSectionTapered);
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C3, mConnection.LeftBeamInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C4, mConnection.LeftBeamFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C5, mConnection.LeftBeamLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LeftHaunchSection);
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C6, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_000001C7, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_0000009E, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_00000108, LanguageReport.Description(mConnection.LeftBeamConnectorType));
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            // Weld sizes are printed with plain ToString, with no unit conversion step.
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.LeftConnectorWeldD.ToString());
            // From ID 37 on, the rows cover the support section, its material, whether it is a
            // column end, and its flange position.
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.IsColumnEnd.ToYesNoString());
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029F, LanguageReport.Description(mConnection.SupportFlangePosition));
            // Each weld group writes its type, its weld name and its size under three consecutive
            // IDs. For example, the top flange weld uses IDs 41, 42 and 43, and the bottom flange
            // weld uses 44, 45 and 46.
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CA, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CB, mConnection.BeamTopFlangeWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CC, mConnection.BeamTopFlangeWeldD.ToString());
            if (mConnection.IsActive(44))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CD, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));
            if (mConnection.IsActive(45))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CE, mConnection.BeamBottomFlangeWeld);
            if (mConnection.IsActive(46))
                Reporter.Value(AISCStrings.LABEL_SCR_000001CF, mConnection.BeamBottomFlangeWeldD.ToString());
            if (mConnection.IsActive(47))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D0, mConnection.WebShearWeld);
            if (mConnection.IsActive(48))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D1, mConnection.WebShearWeldD.ToString());
            if (mConnection.IsActive(49))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D2, LanguageReport.Description(mConnection.HaunchFlangeWeldType));
            if (mConnection.IsActive(50))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D3, mConnection.HaunchFlangeWeld);
            if (mConnection.IsActive(51))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D4, mConnection.HaunchFlangeWeldD.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D5, mConnection.HaunchToBeamWeld);
            if (mConnection.IsActive(53))
                Reporter.Value(AISCStrings.LABEL_SCR_000001D6, mConnection.HaunchToBeamWeldD.ToString());
            if (mConnection.IsActive(54))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010A, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            if (mConnection.IsActive(55))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010B, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(56))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010C, mConnection.IsSloped.ToYesNoString());
            // IDs 57 to 61 are stiffener dimensions and go through ToUnitSystem like the other
            // lengths.
            if (mConnection.IsActive(57))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010D, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(58))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010E, mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(59))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(60))
                Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(AISCStrings.LABEL_SCR_00000111, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.StiffenersMaterial);
            if (mConnection.IsActive(63))
                Reporter.Value(AISCStrings.LABEL_SCR_00000041, LanguageReport.Description(mConnection.StiffenerWeldType));
            if (mConnection.IsActive(64))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.StiffenersWeld);
            // The stiffener weld size here and the web stiffener weld size at ID 76 reuse the
            // label of the left connector weld size at ID 36.
            if (mConnection.IsActive(65))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.StiffenersWeldD.ToString());
            if (mConnection.IsActive(66))
                Reporter.Value(AISCStrings.LABEL_SCR_00000112, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            if (mConnection.IsActive(67))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010A, LanguageReport.Description(mConnection.DoublerLocation));
            if (mConnection.IsActive(68))
                Reporter.Value(AISCStrings.LABEL_SCR_00000113, mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(69))
                Reporter.Value(AISCStrings.LABEL_SCR_00000114, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(70))
                Reporter.Value(AISCStrings.LABEL_SCR_00000115, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            // IDs 71 and 72 reuse the labels of IDs 59 and 60 but read the web stiffener fields
            // instead.
            if (mConnection.IsActive(71))
                Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(72))
                Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(73))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(74))
                Reporter.Value(AISCStrings.LABEL_SCR_00000116, LanguageReport.Description(mConnection.WebStiffenerWeldType));
            if (mConnection.IsActive(75))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.WebStiffenerWeld);
            if (mConnection.IsActive(76))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WebStiffenerWeldD.ToString());
            // Closes the unlabelled inner title first, then the outer one. Both calls must stay
            // after the last row so that every row lands inside both titles.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
