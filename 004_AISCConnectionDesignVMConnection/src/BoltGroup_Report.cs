/*
 * Turns a BoltGroup connection's inputs into rows on an IDataReporterCallback, checking the
 * connection's variable IDs in order and writing a label and formatted value for each one that
 * IsActive accepts. The rows run from design and analysis options, through the bolt layout and its
 * two connected plates, to the bolt optimisation limits. All of them sit inside an Input Values
 * title and an unnamed inner title that Run opens first and closes last.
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
    /// Writes the BoltGroup connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class BoltGroup_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every IsActive gate and every value written by Run.
        /// </summary>
        private readonly BoltGroup mConnection;
        private readonly BoltGroupJoint mJoint;

        public BoltGroup_Report(BoltGroup Connection, BoltGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Re-reads the connection on every call; lengths are converted to the current unit system,
        /// enumerations go through LanguageReport.Description, flags print as yes or no, and counts
        /// print as plain numbers.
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
                Reporter.Value(AISCStrings.LABEL_GON_00000017, LanguageReport.Description(mConnection.AnalysisMethod));
            // The prying factor is printed with ToSmartString directly, with no unit-system
            // conversion, unlike the lengths below.
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_GON_0000001F, mConnection.PryingFactor.ToSmartString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_GON_00000005, LanguageReport.Description(mConnection.ArrangementType));
            // No gate is checked for ID 10, so the row sequence jumps from 9 to 11 and nothing is
            // written for that ID.
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.Ncol.ToString());
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_GON_00000020, mConnection.Spah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_GON_00000007, mConnection.Spav.ToUnitSystem().ToSmartString());
            // The horizontal edge distance LeH (ID 15) is written before the vertical one,
            // following the order of the connection's IDs.
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.LeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_GON_00000008, mConnection.Staggered.ToYesNoString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_GON_0000000F, LanguageReport.Description(mConnection.ShearPlanes));
            // IDs 19 to 22 describe the first plate and IDs 23 to 26 the second, each giving
            // material, thickness, hole type and slot direction under its own labels.
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_GON_00000018, mConnection.PlateMaterial1);
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_GON_00000010, mConnection.PlateThickness1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_GON_0000000A, LanguageReport.Description(mConnection.HoleType1));
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_GON_0000000B, LanguageReport.Description(mConnection.VertSlot1));
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_GON_00000019, mConnection.PlateMaterial2);
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_GON_00000011, mConnection.PlateThickness2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_GON_0000000C, LanguageReport.Description(mConnection.HoleType2));
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_GON_0000000D, LanguageReport.Description(mConnection.VertSlot2));
            // IDs 27 to 31 hold the bolt optimisation settings; the minimum and maximum labels are
            // shared by the column and row limits, so the column pair is told apart from the row
            // pair only by order.
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_GON_00000012, mConnection.OptimizeBolt.ToYesNoString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_GON_00000013, mConnection.MinCols.ToString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_GON_00000014, mConnection.MaxCols.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_GON_00000013, mConnection.MinRows.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_GON_00000014, mConnection.MaxRows.ToString());
            // Closes the inner title, then the outer one, in the reverse order of opening.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
