/*
 * Turns a CapPlateCC connection's input settings into rows on a report callback, one optional row
 * per setting. The constructor stores the connection and joint. Run then walks the settings in a
 * fixed order, asking the connection through IsActive whether each one applies before writing its
 * label and formatted value. All rows sit inside two nested titles that Run opens first and closes
 * last, so each call to Run leaves the reporter's title nesting as it found it.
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
    /// Writes the CapPlateCC connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class CapPlateCC_Report : IConnectionDataReport
    {
        /// <summary>
        /// Run reads every value and every IsActive answer from this connection each time it is
        /// called.
        /// </summary>
        private readonly CapPlateCC mConnection;
        private readonly CapPlateJointDxf mJoint;

        /// <summary>
        /// Stores both arguments as given and computes nothing, so all reading happens when Run is
        /// called.
        /// </summary>
        public CapPlateCC_Report(CapPlateCC Connection, CapPlateJointDxf Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Opens the outer heading. Together with the untitled group opened next, it must be
            // closed by the two TitleEnd calls at the end of Run, one for each TitleBegin.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // An empty title opens an inner, unnamed group that holds all the value rows under the
            // outer heading.
            Reporter.TitleBegin(string.Empty);
            // Each setting is written only when IsActive returns true for its ID, and the IDs rise
            // from 2 in the order the rows appear. Enum settings such as DesignCode get their text
            // from LanguageReport.Description.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            // Flags are written through ToYesNoString rather than as raw true/false text.
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            // Section, material and bolt settings are passed as they are, with no formatting here.
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D6, mConnection.BuiltUp.ToYesNoString());
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.ColumnSection);
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.ColumnPlateMaterial);
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D7, LanguageReport.Description(mConnection.SupportOrientation));
            // Lengths go through ToUnitSystem before ToSmartString formats them. An inactive ID
            // leaves no gap: with IsActive(12) false and IsActive(13) true, the BeamPlateTp row
            // comes straight after the SupportOrientation row.
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.Tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D8, mConnection.BeamPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.CapPlateMaterial);
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DB, mConnection.Pf.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DC, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.CapPlateBoltsBoltHT));
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.CapPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DD, mConnection.ColumnWeld);
            // The weld size uses plain ToString, so unlike the lengths around it, it does not go
            // through ToUnitSystem.
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DE, mConnection.ColumnWeldD.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_000000DF, LanguageReport.Description(mConnection.Ns));
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E0, mConnection.Cc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E1, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E2, mConnection.bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E3, mConnection.Fy.ToUnitSystem().ToSmartString());
            // Closes the untitled group first, and the next call closes the outer heading, undoing
            // the opening calls in reverse order.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
