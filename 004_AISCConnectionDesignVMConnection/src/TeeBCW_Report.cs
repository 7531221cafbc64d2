/*
 * Turns the TeeBCW connection's inputs into report rows through the callback given to Run,
 * checking IDs 2 to 53 in ascending order inside two nested titles. Its rows match the TeeBCF
 * report one for one, except for one extra flag, OppositeConnection, at ID 4, which pushes every
 * later ID up by one. Each row is written only when IsActive passes for its ID. Flags, choice
 * values, lengths and counts are each converted to text by the same helpers used throughout these
 * reports.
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
    /// Writes the TeeBCW connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class TeeBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// The connection whose IsActive results and property values decide every row; nothing is
        /// cached, so each Run reflects its current state.
        /// </summary>
        private readonly TeeBCW mConnection;
        private readonly StandardTeeJoint mJoint;

        /// <summary>
        /// Stores the references unchecked; a null connection is only noticed when Run calls
        /// IsActive.
        /// </summary>
        public TeeBCW_Report(TeeBCW Connection, StandardTeeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole input section in one pass; the order of the calls below is the order of
        /// the rows in the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // An empty-caption inner title that groups the rows beneath the outer heading; the
            // first TitleEnd at the bottom closes it.
            Reporter.TitleBegin(string.Empty);
            // IDs 2 and 3 match TeeBCF. The shift by one starts at ID 4, so FlexibleSupport is ID
            // 5 here and ID 4 in TeeBCF.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            // Because of this row, every row after it carries an ID one higher than its TeeBCF
            // counterpart.
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000022E, mConnection.FlexibleSupport.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_000000B7, mConnection.IsBoltGroupNAatCG.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // The slope angle is formatted with DataType.Angle directly instead of going through
            // ToUnitSystem like the length rows.
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            // Rotation's label comes from the LABEL_SER set, unlike the LABEL_SCR labels on every
            // other row.
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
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
            // Tee rows run from ID 22 to 26: Tee, CTeeMaterial, Length, PosC and DistTopEdge.
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_000000B4, mConnection.Tee);
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.CTeeMaterial);
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_000000B6, mConnection.Length.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_0000022F, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            // Beam-side bolts and welds span IDs 27 to 41, and support-side ones span IDs 42 to
            // 53; both groups open with a bolted row under the same label.
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt);
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString());
            // Spacings and edge distances are lengths, so they go through ToUnitSystem before
            // ToSmartString and follow the active unit system.
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            // The beam's side-plate hole type and slot rows use labels 230 and 231, which the
            // support side uses again at IDs 50 and 51.
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_00000230, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_00000231, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld);
            // Weld size is printed with ToString and carries no unit conversion.
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString());
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F6, LanguageReport.Description(mConnection.BeamPlateWeldsArrangef));
            if (mConnection.IsActive(42))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            if (mConnection.IsActive(43))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
            // The support side reports a row count but no column count, and a vertical spacing but
            // no horizontal one.
            if (mConnection.IsActive(44))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive(45))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(47))
                Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(48))
                Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            if (mConnection.IsActive(49))
                Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(50))
                Reporter.Value(AISCStrings.LABEL_SCR_00000230, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            if (mConnection.IsActive(51))
                Reporter.Value(AISCStrings.LABEL_SCR_00000231, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            // The support-side welds print the weld and its size only, with no arrangement row
            // like the beam side's at ID 41.
            if (mConnection.IsActive(52))
                Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
            // ID 53 is the highest ID checked, one above TeeBCF's last row because of the extra
            // flag at ID 4.
            if (mConnection.IsActive(53))
                Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());
            // Closes the inner section, then the outer heading. Both closing calls run even when
            // no row was active, leaving an empty section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
