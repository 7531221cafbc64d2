/*
 * Writes a ThroughPlateBCW connection's input values to a report callback as a list of labelled
 * rows. Run opens a titled section with an untitled group nested inside it. For each input it asks
 * the connection whether that input is active, adds a row only when it is, and then closes both
 * levels. Rows always come out in the fixed order of the if chain, whose IDs rise from 2 to 37.
 * Each value is turned into text by its kind: choices through LanguageReport.Description, flags
 * through ToYesNoString, lengths through ToUnitSystem().ToSmartString(), counts through
 * ToString(), and names as they are.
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
    /// Writes the ThroughPlateBCW connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class ThroughPlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Holds the connection whose IsActive answers and input values are read. Run reads them
        /// each time it is called, so the report shows the values current at that moment, not those
        /// from when the report was built.
        /// </summary>
        private readonly ThroughPlateBCW mConnection;
        private readonly ThroughPlateJoint mJoint;

        /// <summary>
        /// Only stores the two references and checks neither. A null Connection therefore shows up
        /// as a NullReferenceException at the first IsActive call in Run, not here.
        /// </summary>
        public ThroughPlateBCW_Report(ThroughPlateBCW Connection, ThroughPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The two TitleBegin calls are matched by the two TitleEnd calls at the end, innermost
        /// first. If a getter between them throws, both levels stay open on the callback.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // The empty-titled group puts the rows one level below the heading. Removing it also
            // means removing one of the closing TitleEnd calls, or the levels no longer balance.
            Reporter.TitleBegin(string.Empty);
            // Each ID is passed to IsActive just before the row it gates. When IsActive returns
            // false, the row is left out entirely with no placeholder, so the number of rows
            // depends on the connection's state.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000021D, LanguageReport.Description(mConnection.CalcBoltsEccW));
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // Lengths go through ToUnitSystem before formatting, so the text follows the current
            // unit system rather than the stored value. Every length row below uses the same
            // pattern.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.plateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.PlateMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007D, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            // Row counts are written with plain ToString and no unit conversion, because they are
            // bare integers.
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_0000021F, mConnection.Ncol.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_0000017C, mConnection.A.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000220, mConnection.DistXCgP.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.PlateBoltsHT));
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.Weld);
            // WeldD is also written with plain ToString, so unlike the length rows it gets no unit
            // conversion or smart formatting.
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WeldD.ToString());
            // Closes the untitled group first, then the outer "Input Values" heading, in the
            // reverse order of opening.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
