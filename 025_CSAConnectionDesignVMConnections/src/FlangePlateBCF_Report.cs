/*
 * Turns a flange plate connection's inputs into report rows on an IDataReporterCallback. Run opens
 * an outer title that stays open until its last line. Inside it, a nested sketch group holds
 * whichever of the bolted or welded bitmaps the connection marks visible. Run then writes one
 * caption and value row for each numeric input ID from 2 to 80 that the connection reports as
 * active. Every value is read from the connection when Run is called, so calling Run again after
 * inputs change writes a fresh report. Values become text by kind: flags through ToYesNoString,
 * choices through LanguageReport.Description, measured inputs through
 * ToUnitSystem().ToSmartString(), and counts through ToString.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the FlangePlateBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class FlangePlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every visibility flag, active flag and value that Run writes; Run only reads
        /// from it.
        /// </summary>
        private readonly FlangePlateBCF mConnection;
        private readonly FlangePlateSimpleJoint mJoint;

        /// <summary>
        /// Both arguments are stored as given, with no checks. A null Connection would throw at its
        /// first use in Run, after three titles have already been opened on the reporter.
        /// </summary>
        public FlangePlateBCF_Report(FlangePlateBCF Connection, FlangePlateSimpleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Title calls must balance. There are three TitleBegin and two TitleEnd around the
        /// sketches, and the final TitleEnd after the rows closes the first title. As a result,
        /// every value row is nested inside the outer title.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Outer title, closed only by the last line of Run. Any row placed before this call
            // would fall outside it.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // The two visibility checks are independent. If both are true, both bitmaps are
            // written under the sketch title. If neither is true, the sketch title is opened and
            // closed with nothing in it. Each bitmap is given an empty caption.
            if (mConnection.CSAFlangePlateBoltedBCF_Visible())
                Reporter.Bitmap(string.Empty, "CSAFlangePlateBoltedBCF.bmp");
            if (mConnection.CSAFlangePlateWeldedBCF_Visible())
                Reporter.Bitmap(string.Empty, "CSAFlangePlateWeldedBCF.bmp");
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each row is written only when IsActive returns true for its ID. An inactive ID
            // writes nothing, not even a blank row. For example, if ID 4 is inactive, the row for
            // ID 5 follows the row for ID 3 directly. Numbering here starts at 2.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000016, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_000000E0, mConnection.FrameStability.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_000000B8, mConnection.SeismicProvisions.ToYesNoString());
            // Choice-type inputs are passed through LanguageReport.Description, so the report
            // shows that description text rather than the raw value.
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_DEP_000000B9, LanguageReport.Description(mConnection.SeismicLoadResistingSystem));
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_00000055, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_000000E1, mConnection.CenteredBeamMembers.ToYesNoString());
            // Section and material inputs go to Value unformatted, so they appear exactly as the
            // connection property returns them.
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.BeamSection);
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.BeamPlateMaterial);
            // Measured inputs always pass through ToUnitSystem() and then ToSmartString(). A new
            // measured input should keep the same chain so that it formats like its neighbours.
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001E, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001F, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_00000133, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_DEP_00000134, mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
            // Left beam rows take IDs 15 to 19, after the beam and span rows and before the
            // support rows.
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.LeftBeamSection);
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.LeftBeamMaterial);
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_000000E3, LanguageReport.Description(mConnection.LeftBeamConnectorType));
            if (mConnection.IsActive(18))
                Reporter.Value(CSAStrings.LABEL_DEP_00000135, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(CSAStrings.LABEL_DEP_00000136, mConnection.LeftConnectorWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(CSAStrings.LABEL_DEP_00000024, mConnection.SupportSection);
            if (mConnection.IsActive(21))
                Reporter.Value(CSAStrings.LABEL_DEP_00000025, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(22))
                Reporter.Value(CSAStrings.LABEL_DEP_00000027, LanguageReport.Description(mConnection.SupportFlangePosition));
            if (mConnection.IsActive(23))
                Reporter.Value(CSAStrings.LABEL_DEP_00000026, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(24))
                Reporter.Value(CSAStrings.LABEL_DEP_000000E5, mConnection.ColumnEndDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(CSAStrings.LABEL_DEP_00000137, LanguageReport.Description(mConnection.BeamConnectionType));
            if (mConnection.IsActive(26))
                Reporter.Value(CSAStrings.LABEL_DEP_00000116, mConnection.FlangePlateMaterial);
            if (mConnection.IsActive(27))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.BoltsBeam);
            if (mConnection.IsActive(28))
                Reporter.Value(CSAStrings.LABEL_DEP_00000138, mConnection.FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(CSAStrings.LABEL_DEP_00000037, LanguageReport.Description(mConnection.BeamHoleType));
            if (mConnection.IsActive(30))
                Reporter.Value(CSAStrings.LABEL_DEP_00000038, LanguageReport.Description(mConnection.BeamVertSlot));
            // The row count is written with plain ToString(), with no unit step, unlike the
            // spacings that follow.
            if (mConnection.IsActive(31))
                Reporter.Value(CSAStrings.LABEL_DEP_00000139, mConnection.FlangePlateBeamNrow.ToString());
            if (mConnection.IsActive(32))
                Reporter.Value(CSAStrings.LABEL_DEP_0000013A, mConnection.FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(CSAStrings.LABEL_DEP_0000013B, mConnection.FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
            // Top plate rows take IDs 34 to 45, and bottom plate rows take IDs 46 to 56, in the
            // same sequence.
            if (mConnection.IsActive(34))
                Reporter.Value(CSAStrings.LABEL_DEP_0000012C, mConnection.TopFlangePlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(CSAStrings.LABEL_DEP_0000013C, mConnection.TopFlangePlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(CSAStrings.LABEL_DEP_0000013D, mConnection.TopFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(CSAStrings.LABEL_DEP_0000013E, mConnection.TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(CSAStrings.LABEL_DEP_0000013F, mConnection.TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            // Top and bottom plates share the captions LABEL_DEP_0000010E, 0000010F, 0000011F and
            // 00000142. The reader can tell the two sets apart only by their position, so the top
            // group must stay ahead of the bottom group.
            if (mConnection.IsActive(39))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.TopFlangePlateBeamHoleType));
            if (mConnection.IsActive(40))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.TopFlangePlateBeamVertSlot));
            if (mConnection.IsActive(41))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.TopFlangePlateWeld);
            if (mConnection.IsActive(42))
                Reporter.Value(CSAStrings.LABEL_DEP_00000140, LanguageReport.Description(mConnection.WeldsBeamArrangeF));
            if (mConnection.IsActive(43))
                Reporter.Value(CSAStrings.LABEL_DEP_00000141, mConnection.TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(44))
                Reporter.Value(CSAStrings.LABEL_DEP_00000142, LanguageReport.Description(mConnection.TopFlangePlateWeldType));
            if (mConnection.IsActive(45))
                Reporter.Value(CSAStrings.LABEL_DEP_00000143, mConnection.TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(CSAStrings.LABEL_DEP_0000012E, mConnection.BottomFlangePlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(CSAStrings.LABEL_DEP_00000144, mConnection.BottomFlangePlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(CSAStrings.LABEL_DEP_00000145, mConnection.BottomFlangePlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(CSAStrings.LABEL_DEP_00000146, mConnection.BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(CSAStrings.LABEL_DEP_00000147, mConnection.BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            // Same caption as the top plate hole type at ID 39; only the row's place in the bottom
            // plate group distinguishes it.
            if (mConnection.IsActive(51))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.BottomFlangePlateBeamHoleType));
            if (mConnection.IsActive(52))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.BottomFlangePlateBeamVertSlot));
            if (mConnection.IsActive(53))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.BottomFlangePlateWeld);
            if (mConnection.IsActive(54))
                Reporter.Value(CSAStrings.LABEL_DEP_00000148, mConnection.BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(CSAStrings.LABEL_DEP_00000142, LanguageReport.Description(mConnection.BottomFlangePlateWeldType));
            if (mConnection.IsActive(56))
                Reporter.Value(CSAStrings.LABEL_DEP_00000149, mConnection.BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            // Stiffener rows take IDs 57 to 68. Their captions LABEL_DEP_000000F6, F7, F9,
            // 00000045 and 00000029 are used again by the web stiffener rows at IDs 75 to 80, and
            // 00000029 also appears for the left beam material at ID 16.
            if (mConnection.IsActive(57))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F1, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            if (mConnection.IsActive(58))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F2, mConnection.IsFullDepth.ToYesNoString());
            if (mConnection.IsActive(59))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F3, mConnection.IsSloped.ToYesNoString());
            if (mConnection.IsActive(60))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F4, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(61))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F5, mConnection.Bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(62))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F6, mConnection.CcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(63))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F7, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(64))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F8, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(65))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.StiffenersMaterial);
            if (mConnection.IsActive(66))
                Reporter.Value(CSAStrings.LABEL_DEP_00000088, LanguageReport.Description(mConnection.StiffenerWeldType));
            if (mConnection.IsActive(67))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.StiffenersWeld);
            if (mConnection.IsActive(68))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F9, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(69))
                Reporter.Value(CSAStrings.LABEL_DEP_000000FA, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            // DoublerLocation shares caption LABEL_DEP_000000F1 with TransverseStiffenersLocation
            // at ID 57.
            if (mConnection.IsActive(70))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F1, LanguageReport.Description(mConnection.DoublerLocation));
            if (mConnection.IsActive(71))
                Reporter.Value(CSAStrings.LABEL_DEP_000000FB, mConnection.DoublersFlush.ToYesNoString());
            if (mConnection.IsActive(72))
                Reporter.Value(CSAStrings.LABEL_JOA_00000001, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(73))
                Reporter.Value(CSAStrings.LABEL_DEP_000000FC, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(74))
                Reporter.Value(CSAStrings.LABEL_DEP_000000FD, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(75))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F6, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(76))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F7, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(77))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.WebStiffenerMaterial);
            if (mConnection.IsActive(78))
                Reporter.Value(CSAStrings.LABEL_DEP_000000FE, LanguageReport.Description(mConnection.WebStiffenerWeldType));
            if (mConnection.IsActive(79))
                Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.WebStiffenerWeld);
            // ID 80 is the last input written. Rows for any higher IDs belong here, before the
            // closing TitleEnd.
            if (mConnection.IsActive(80))
                Reporter.Value(CSAStrings.LABEL_DEP_000000F9, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            // Closes the outer title opened at the start of Run. It must stay after the last row;
            // otherwise later rows would end up outside the title and the begin and end calls
            // would no longer pair up.
            Reporter.TitleEnd();
        }
    }
}
