/*
 * Turns an EPShearBCW connection's input settings into optional rows on a report callback, inside
 * two nested titles opened first and closed last. Run checks IDs 2 to 43 in order and writes a row
 * only where IsActive answers true. It formats flags as yes/no text, enums through
 * LanguageReport.Description, lengths through ToUnitSystem and ToSmartString, and names as given.
 * The row list matches the EPShearBCF report except for two added flags at IDs 4 and 5, which
 * shift every later ID up by two.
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
    /// Writes the EPShearBCW connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class EPShearBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Run reads every value and every IsActive answer from this connection each time it is
        /// called.
        /// </summary>
        private readonly EPShearBCW mConnection;
        private readonly EndPlateJoint mJoint;

        /// <summary>
        /// Stores both arguments as given, and all reading happens in Run.
        /// </summary>
        public EPShearBCW_Report(EPShearBCW Connection, EndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Each TitleBegin here is paired with one of the two TitleEnd calls at the end, so the
            // reporter's nesting is back where it started after Run.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            Reporter.TitleBegin(string.Empty);
            // A false IsActive drops the row with no placeholder, and the row order follows the
            // ascending IDs below.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            // These two flags have no counterpart in EPShearBCF, so from here on the IDs differ
            // between the two reports. BeamSection is ID 8 here but ID 6 there, and
            // SupportPlateWeldsWeldD is ID 43 here but ID 41 there. An ID changed here must follow
            // this connection's own numbering.
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.OppositeConnection.ToYesNoString());
            // This label comes from the LABEL_JOA set, unlike the LABEL_SCR labels around it.
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_JOA_0000003C, mConnection.PlateStrengthDueToTransvLoad.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // Angles are formatted with DataType.Angle and skip the ToUnitSystem step that the
            // length rows use.
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            // Rotation's label comes from the LABEL_SER set, and LanguageReport.Description
            // supplies its text.
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
            // Dc1, Ct, Dc2 and Cb each go through ToUnitSystem before ToSmartString.
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.SupportFlangePosition));
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007A, mConnection.L.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A7, mConnection.B.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007D, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.EndPlateWeldsWeld);
            // Weld sizes and Nrow use plain ToString, so they do not go through ToUnitSystem.
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.EndPlateWeldsWeldD.ToString());
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.Bolted));
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.Bolt);
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
            // Hole type and vertical slot choices come in pairs, first for the support plate and
            // then for the end plate.
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D1, LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());
            // Closes the untitled group, and the next call closes the outer heading.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
