/*
 * Builds the EndPlateCS input summary on an IDataReporterCallback in the same layout as the other
 * reports. Visible column-splice sketches go inside nested titles, then rows follow for the inputs
 * whose IDs pass IsActive. Unlike the other reports, the IDs checked here start at 1, with
 * SnugTightBolts.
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
    /// Writes the input summary of the EndPlateCS connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class EndPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every flag and value read by Run; it is stored unchecked, so a null only fails
        /// at Run's first call on it.
        /// </summary>
        private readonly EndPlateCS mConnection;
        private readonly EndPlateCSJoint mJoint;

        /// <summary>
        /// Stores the arguments only.
        /// </summary>
        public EndPlateCS_Report(EndPlateCS Connection, EndPlateCSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The three titles opened at the start are closed two after the sketches and one at the
        /// end, so the rows below sit under the outer title.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // Each sketch flag is tested on its own, so any combination of the three bitmaps may
            // be written; with none visible, the sketch title is still emitted empty.
            if (mConnection.CSAEPColumnSplice_Visible())
                Reporter.Bitmap(string.Empty, "CSAEPColumnSplice.bmp");
            if (mConnection.CSAEPColumnSpliceFourSides_Visible())
                Reporter.Bitmap(string.Empty, "CSAEPColumnSpliceFourSides.bmp");
            if (mConnection.CSAEPColumnSpliceCirc_Visible())
                Reporter.Bitmap(string.Empty, "CSAEPColumnSpliceCirc.bmp");
            // Closes the sketch title and its untitled wrapper before any row is written.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each row depends on this connection's own input ID; an inactive input is skipped
            // without a placeholder.
            if (mConnection.IsActive(1))
                Reporter.Value(CSAStrings.LABEL_DEP_00000014, mConnection.SnugTightBolts.ToYesNoString());
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_DEP_000000BA, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_00000015, mConnection.ColumnSection);
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.ColumnMaterial);
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_MAR_00000025, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C9, mConnection.BoltsOnFourSides.ToYesNoString());
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_MAR_00000026, mConnection.Bolt);
            // Ncol, Nrow and Nbolts are counts written with ToString, while the lengths around
            // them go through ToUnitSystem and ToSmartString.
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Ncol.ToString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mConnection.Nrow.ToString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_00000153, mConnection.Nbolts.ToString());
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_MAR_00000027, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(CSAStrings.LABEL_DEP_000000CB, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C4, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(CSAStrings.LABEL_DEP_000000C5, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
            // Ends the outer title opened on the first line of Run.
            Reporter.TitleEnd();
        }
    }
}
