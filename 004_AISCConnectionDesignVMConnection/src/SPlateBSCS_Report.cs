/*
 * Turns the SPlateBSCS connection's inputs into report rows pushed through the
 * IDataReporterCallback given to Run. The constructor only stores the connection and joint, and
 * Run does all the work. Run opens two nested titles, checks IDs 2 to 50 in ascending order,
 * writes one labelled row for each ID whose IsActive check passes, then closes both titles. Values
 * reach the reporter as text: ToYesNoString for flags, LanguageReport.Description for choice
 * values, ToUnitSystem then ToSmartString for lengths, and ToString for counts and weld sizes.
 * Inactive variables leave no row or placeholder, so the report's length varies with the
 * connection's current state.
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
    /// Writes the SPlateBSCS connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class SPlateBSCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Read afresh on every Run, so the rows show the connection's property values at the
        /// moment Run is called rather than when the report was built.
        /// </summary>
        private readonly SPlateBSCS mConnection;
        private readonly CSShearPlateJoint mJoint;

        /// <summary>
        /// Only stores the two references and checks neither, so a null connection fails later, at
        /// the first IsActive call in Run.
        /// </summary>
        public SPlateBSCS_Report(SPlateBSCS Connection, CSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each gated row stands alone: an IsActive check controls only the single Value call
        /// beneath it, and no check depends on another row's result.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Outer heading; its matching TitleEnd is the last call in this method.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // An untitled inner section holds the rows one level below the heading and is closed
            // by the first of the two TitleEnd calls, so any added or moved row must stay between
            // these begin and end pairs.
            Reporter.TitleBegin(string.Empty);
            // The number passed to IsActive is the connection's ID for the variable printed below
            // it. For example, HoleDef is ID 4 here but ID 6 in TeeBCF and ID 7 in TeeBCW, so rows
            // copied between reports need their IDs renumbered.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            // Column inputs come as two parallel triples: top section, material and flange
            // position at IDs 6 to 8, and bottom at IDs 9 to 11.
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000000EE, mConnection.TopColumnSection);
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_000000EF, mConnection.TopColumnPlateMaterial);
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.TopColumnFlangePosition));
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F0, mConnection.BotColumnSection);
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F1, mConnection.BotColumnPlateMaterial);
            // Uses the same label as the top flange position at ID 8, so the two rows are told
            // apart only by their place after the top or bottom column rows.
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BottomColumnFlangePosition));
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_000000CE, mConnection.SymmetricalConnection.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_000000CF, mConnection.Np.ToYesNoString());
            // Lengths go through ToUnitSystem before ToSmartString, so these rows follow the
            // active unit system, whereas counts and flags are printed as they are.
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.LPlateMaterial);
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_00000227, mConnection.LPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_00000228, mConnection.RPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D0, mConnection.Weldsetback.ToUnitSystem().ToSmartString());
            // Left member plate bolt and weld inputs run from ID 19 to 34. The right side at IDs
            // 35 to 50 repeats them in the same order and under the same labels, except for the
            // two weld rows.
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.LMemberPlateBoltsBolted));
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.LMemberPlateBoltsBolt);
            // Bolt counts use plain ToString and carry no unit text.
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.LMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.LMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DC, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_00000229, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D2, mConnection.efL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.LPlateBoltsBoltHT));
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.LPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AD, LanguageReport.Description(mConnection.LMemberPlateBoltsBoltHT));
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AE, LanguageReport.Description(mConnection.LmemberPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F6, LanguageReport.Description(mConnection.LMemberPlateWeldsArrangef));
            // The left weld row uses label 22A and the right one at ID 49 uses 22B; likewise the
            // weld size labels differ, F5 here against F8 at ID 50.
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_0000022A, mConnection.LMemberPlateWeldsWeld);
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F5, mConnection.LMemberPlatePlateWeldsWeldD.ToString());
            // Repeats the left group's bolted label, so a reader sees the same caption twice and
            // relies on position to know this is the right side.
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.RMemberPlateBoltsBolted));
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.RMemberPlateBoltsBolt);
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.RMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.RMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DC, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_00000229, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D2, mConnection.efR.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(44))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.RPlateBoltsBoltHT));
            if (mConnection.IsActive(45))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.RPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(46))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AD, LanguageReport.Description(mConnection.RMemberPlateBoltsBoltHT));
            if (mConnection.IsActive(47))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AE, LanguageReport.Description(mConnection.RmemberPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(48))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F6, LanguageReport.Description(mConnection.RMemberPlateWeldsArrangef));
            if (mConnection.IsActive(49))
                Reporter.Value(AISCStrings.LABEL_SCR_0000022B, mConnection.RMemberPlatePlateWeldsWeld);
            // ID 50 is the highest this report checks, so any connection variable numbered above
            // it never appears here.
            if (mConnection.IsActive(50))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F8, mConnection.RMemberPlatePlateWeldsWeldD.ToString());
            // Closes the untitled inner section first and then the outer heading, reversing the
            // two opening calls.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
