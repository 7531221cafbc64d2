/*
 * Turns a BracketPlate connection's inputs into report rows: Run checks IDs 2 to 29 in order and
 * writes a label and converted value for each one that IsActive accepts. Names pass through
 * unchanged, lengths are converted to the current unit system, enumerations are described through
 * LanguageReport, flags print as yes or no, and the row count and weld size print with ToString.
 * Rows cover the design options, the section, the plate materials and dimensions, the bolts and
 * their holes, and then the weld. All of them sit inside two titles that are opened first and
 * closed last.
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
    /// Writes the BracketPlate connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class BracketPlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every IsActive gate and every value that Run reads.
        /// </summary>
        private readonly BracketPlate mConnection;
        private readonly BracketJoint mJoint;

        public BracketPlate_Report(BracketPlate Connection, BracketJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each call writes the section afresh from the connection's current values, opening and
        /// closing both titles itself.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            Reporter.TitleBegin(string.Empty);
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            // IDs 6 to 8 name the section and the two plate materials; these strings are passed to
            // the reporter unchanged.
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A4, mConnection.Section);
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A5, mConnection.PlateMaterial);
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.BplateMaterial);
            // IDs 9 to 14 are dimensions, each converted to the current unit system before
            // ToSmartString formats it.
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.Tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007A, mConnection.L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A7, mConnection.B.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A8, mConnection.bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A9, mConnection.Ls.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AA, mConnection.ECL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.Bolted));
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            // Only the row count is reported for this bolt layout; the spacings and edge distances
            // that follow are lengths in the current unit system.
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.Spah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.Spav.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
            // Hole type and slot rows come in two pairs, one for the BPlate bolts and one for the
            // support plate, each pair with its own labels.
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AB, LanguageReport.Description(mConnection.BPlateBoltHT));
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AC, LanguageReport.Description(mConnection.BplateBoltVertSlot));
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AD, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AE, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_000000AF, mConnection.Weld);
            // The weld size D prints as a plain number through ToString, while Bk and DistVW after
            // it go through the unit system.
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_000000B0, mConnection.D.ToString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_000000B1, mConnection.Bk.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_000000B2, mConnection.DistVW.ToUnitSystem().ToSmartString());
            // The two TitleEnd calls close the inner and outer titles in reverse order, matching
            // the two TitleBegin calls at the top.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
