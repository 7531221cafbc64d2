/*
 * Writes the input-value section of a report for an SPlateBSBS connection through an
 * IDataReporterCallback. The constructor keeps the connection and the joint. Run opens a titled
 * group and an untitled inner group. It then writes the general settings, the left member, the
 * plate settings, the left side's bolts, welds and plate, and last the mirrored right side. Each
 * row is written only when IsActive reports its variable ID as active, and both groups are closed
 * at the end. Enumerations become text through LanguageReport.Description, flags through
 * ToYesNoString, counts and weld sizes through ToString, and lengths through ToUnitSystem with
 * ToSmartString.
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
    /// Writes the SPlateBSBS connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class SPlateBSBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every value and every IsActive check in Run; set once in the constructor.
        /// </summary>
        private readonly SPlateBSBS mConnection;
        private readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Stores both arguments as given. Nothing is validated, so a null connection surfaces as
        /// an exception at Run's first IsActive call.
        /// </summary>
        public SPlateBSBS_Report(SPlateBSBS Connection, BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Rows follow rising variable IDs from 2 to 56. Each inactive ID is skipped with no
        /// placeholder, so the row count depends on the connection's state. The two TitleBegin
        /// calls still need the two TitleEnd calls at the end, whatever rows were written.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // The empty title opens the unlabelled inner group that holds all rows.
            Reporter.TitleBegin(string.Empty);
            // ID 1 is never checked, so the rows start at 2 with the design code.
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
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BC, mConnection.LMemberSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BD, mConnection.LMemberPlateMaterial);
            // Labels 0000029E and LABEL_SER_0000002D are shared by the left rows here and the
            // right rows at IDs 14 and 15, so a reader tells the sides apart by position only.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.LeftBeamFlangePosition));
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.LeftBeamRotation));
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BE, mConnection.RMemberSection);
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_000000BF, mConnection.RMemberPlateMaterial);
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.RightBeamFlangePosition));
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.RightBeamRotation));
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.PlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.LPlateMaterial);
            // Run only reports this flag and does not use it to skip the right-side rows. Those
            // rows are written or left out solely through IsActive.
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_000000CE, mConnection.SymmetricalConnection.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007D, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.PlateNp.ToYesNoString());
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D0, mConnection.WeldSetBack.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.LMemberPlateBoltsBolted));
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LMemberPlateBoltsBolt);
            // Bolt column and row counts use ToString, so they print as plain numbers without
            // units.
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LMemberPlateBoltsNrow.ToString());
            // Spacings, edge distances and plate sizes go through ToUnitSystem before
            // ToSmartString, so the units library converts them before formatting.
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            // Member-side and plate-side hole type and slot direction are separate rows (IDs 31 to
            // 34), each with its own label.
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.LMemberPlateBoltsBoltHT));
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.LMemberPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.LPlateBoltsBoltHT));
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.LPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.LMemberPlateWeldsWeld);
            // Weld size uses plain ToString, so it prints without unit conversion.
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.LMemberPlateWeldsWeldD.ToString());
            // efL is a length converted like the others. Its right-side counterpart, efR, is at ID
            // 54 under the same label.
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SER_0000002C, mConnection.efL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D3, mConnection.LPlateB.ToUnitSystem().ToSmartString());
            // Plate length has its own label per side (JOA_00000037 here, 00000038 at ID 56), as
            // plate width does at IDs 38 and 55. Most other left and right rows share one label.
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_JOA_00000037, mConnection.LPlateLength.ToUnitSystem().ToSmartString());
            // The right side begins here and mirrors IDs 23 to 39 with the same labels.
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.RMemberPlateBoltsBolted));
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RMemberPlateBoltsBolt);
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.RMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.RMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(44))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(45))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.RMemberPlateBoltsBoltHT));
            if (mConnection.IsActive(49))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.RMemberPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(50))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.RPlateBoltsBoltHT));
            if (mConnection.IsActive(51))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.RPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(52))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.RMemberPlateWeldsWeld);
            if (mConnection.IsActive(53))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.RMemberPlateWeldsWeldD.ToString());
            if (mConnection.IsActive(54))
                Reporter.Value(AISCStrings.LABEL_SER_0000002C, mConnection.efR.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D4, mConnection.RPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(AISCStrings.LABEL_JOA_00000038, mConnection.RPlateLength.ToUnitSystem().ToSmartString());
            // Closes the inner group first, then Input Values, matching the two opening calls in
            // reverse.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
