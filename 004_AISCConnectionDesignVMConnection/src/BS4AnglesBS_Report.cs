/*
 * Turns a BS4AnglesBS connection's inputs into rows on an IDataReporterCallback: Run checks the
 * connection's variable IDs 2 to 57 in order and writes one label and value pair for each ID that
 * IsActive accepts. Values are turned into text by kind, so lengths go through the unit system,
 * enumerations through LanguageReport.Description, flags print as yes or no, and counts print as
 * plain numbers. Rows come in groups: the common design options, the angles, the left beam, the
 * right beam and the supporting side plate. All of them sit inside two titles that Run opens first
 * and closes last.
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
    /// Writes the BS4AnglesBS connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class BS4AnglesBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every value and every IsActive gate that Run reads.
        /// </summary>
        private readonly BS4AnglesBS mConnection;
        private readonly BS4AnglesJoint mJoint;

        /// <summary>
        /// Stores both references without checking them; nothing is written until Run is called,
        /// and each call to Run reads the connection again and writes the rows afresh.
        /// </summary>
        public BS4AnglesBS_Report(BS4AnglesBS Connection, BS4AnglesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole input section in one pass; both titles are opened and closed inside
        /// this call, so the reporter's nesting is balanced when it returns normally.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Outer title for the section; every row written below sits under it and under the
            // unnamed inner title.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // The unnamed inner title adds a second nesting level with no heading text; the first
            // of the two TitleEnd calls at the end closes it.
            Reporter.TitleBegin(string.Empty);
            // ID 2 is the first gate checked; an ID for which IsActive is false leaves no row at
            // all rather than an empty one, so the section can shrink to just its two titles.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BB, mConnection.CenteredMembers.ToYesNoString());
            // Lengths such as Setback are converted to the current unit system before
            // ToSmartString formats them, so the same stored value prints differently under
            // another unit system.
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            // IDs 8 to 10 describe the left beam; section and material names are passed to the
            // reporter as they are, without conversion.
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BC, mConnection.LbeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BD, mConnection.LbeamPlateMaterial);
            // The left and right flange positions share one label, so in the output they are told
            // apart only by where they fall among the left and right beam rows.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.LeftBeamFlangePosition));
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BE, mConnection.RBeamSection);
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BF, mConnection.RbeamPlateMaterial);
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.RightBeamFlangePosition));
            // IDs 14 to 20 cover the angles: the symmetry and orientation flags, the two angle
            // names, the left angle's material, PosC and the top edge distance.
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C0, mConnection.SymmetricalAngles.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.ShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C2, mConnection.LeftCAngleAngle);
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LeftCAngleMaterial);
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C4, mConnection.RightCAngleAngle);
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C5, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            // IDs 21 to 34 describe the left beam's bolts, edge distances, hole types and weld;
            // IDs 35 to 48 repeat the same sequence for the right beam with the same labels,
            // offset by 14.
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.LBeamPlateBoltsBolted));
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LbeamPlateBoltsBolt);
            // Column and row counts go through plain ToString, so they print as bare numbers with
            // no unit conversion.
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LBeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LBeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LbeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LbeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.LBeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.LBeamSidePlateLeh.ToUnitSystem().ToSmartString());
            // Hole type and vertical slot choices are enumerations turned into text by
            // LanguageReport.Description; the plate bolts and the side plate bolts each have their
            // own pair of labels for them.
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.LbeamPlateBoltsBoltHT));
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.LbeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.LBeamSidePlateBoltsBoltHT));
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.LBeamSidePlateBoltsBoltVertSlot));
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.LbeamPlateWeldsWeld);
            // The weld size D goes through plain ToString rather than the unit system, unlike the
            // spacings and edge distances above.
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.LbeamPlateWeldsWeldD.ToString());
            // The right beam rows begin here and reuse every left beam label, so their values are
            // identified only by their position after the left beam block.
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.RbeamPlateBoltsBolted));
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RbeamPlateBoltsBolt);
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.RBeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.RBeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RbeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RbeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.RBeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.RBeamSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.RbeamPlateBoltsBoltHT));
            if (mConnection.IsActive(44))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.RbeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(45))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.RBeamSidePlateBoltsBoltHT));
            if (mConnection.IsActive(46))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.RBeamSidePlateBoltsBoltVertSlot));
            if (mConnection.IsActive(47))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.RbeamPlateWeldsWeld);
            if (mConnection.IsActive(48))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.RbeamPlateWeldsWeldD.ToString());
            // IDs 49 to 57 cover the supporting side plate's bolts, starting with the bolt name
            // and reusing the bolt, spacing, edge distance and side plate hole labels.
            if (mConnection.IsActive(49))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupsideplateBoltsBolt);
            if (mConnection.IsActive(50))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SupSideplateBoltsNcol.ToString());
            if (mConnection.IsActive(51))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.SupSideplateBoltsNrow.ToString());
            if (mConnection.IsActive(52))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SupSideplateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SupSideplateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(54))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.SupsideplateBoltsBoltHT));
            if (mConnection.IsActive(57))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.SupsideplateBoltsBoltVertSlot));
            // Closes the unnamed inner title opened second; it must come before the last call so
            // the titles unwind in the reverse order of opening.
            Reporter.TitleEnd();
            // Closes the Input Values title, leaving the reporter at the nesting level it had
            // before Run.
            Reporter.TitleEnd();
        }
    }
}
