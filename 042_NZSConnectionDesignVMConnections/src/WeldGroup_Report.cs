/*
 * Builds the printed input summary for a WeldGroup connection through an IDataReporterCallback.
 * Run opens the same three nested titles as the other connection reports but writes no sketch. It
 * then writes a row for each IsActive check from 2 through 9 and closes the outer title last.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the WeldGroup connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class WeldGroup_Report : IConnectionDataReport
    {
        private readonly WeldGroup mConnection;
        private readonly WeldGroupJoint mJoint;

        public WeldGroup_Report(WeldGroup Connection, WeldGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            // No bitmap is written between this title and its TitleEnd, so the sketch title holds
            // nothing for this connection.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // A row appears only when IsActive returns true for its number. AnalysisMethod and
            // WeldGroupType use plain ToString, and the aligned-elements flag uses ToYesNoString.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_GON_00000004, mConnection.AnalysisMethod.ToString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_DEP_00000045, mConnection.Weld);
            // The single weld size and the three fillet group sizes D, B and A all go through
            // ToUnitSystem before ToSmartString.
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_DEP_00000158, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000008, mConnection.WeldGroupType.ToString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_00000009, mConnection.ShearResistedForAlignedElementsOnly.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000A, mConnection.FilletGroupWeldSizeD.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000B, mConnection.FilletGroupWeldSizeB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000C, mConnection.FilletGroupWeldSizeA.ToUnitSystem().ToSmartString());
            // Closes the outer title, so the three TitleBegin calls are matched by three TitleEnd
            // calls.
            Reporter.TitleEnd();
        }
    }
}
