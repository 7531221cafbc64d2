/*
 * Reports an FPlateBG connection's input values, which describe a single top flange plate, through
 * an IDataReporterCallback. Run opens a titled outer section and an untitled inner one, writes a
 * label/value row for each active variable ID from 2 to 35 in ascending order, and closes both
 * sections. Lengths go through ToUnitSystem and ToSmartString, flags go through ToYesNoString,
 * choices go through LanguageReport.Description, and sizes and counts go through ToString.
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
    /// Writes the FPlateBG connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class FPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Both the IsActive checks and the values in Run come from this connection.
        /// </summary>
        private readonly FPlateBG mConnection;
        private readonly FlangePlateJoint mJoint;

        /// <summary>
        /// Nothing is validated here; a null connection fails on the first IsActive call in Run.
        /// </summary>
        public FPlateBG_Report(FPlateBG Connection, FlangePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Rows are independent ifs, so an inactive ID leaves out just its own row and the others
        /// still appear in ID order.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // This untitled inner section holds every row and is closed before the outer title at
            // the end.
            Reporter.TitleBegin(string.Empty);
            // This connection numbers its own IDs. Hole definition is ID 5 here but 6 in the
            // EPShearBG report, so each ID has to be matched against FPlateBG itself.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.HasOppositeConnection.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
            // The skew angle is formatted as DataType.Angle and skips the ToUnitSystem conversion
            // that lengths get.
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
            // The member section and material rows use the same labels that other reports use for
            // the support section and its material.
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.MemberSection);
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.MemberPlateMaterial);
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.SupportFlangePosition));
            // IDs 16 to 18 give the top plate's length, width and thickness, each converted to the
            // active unit system before formatting.
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012A, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012B, mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012C, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.TopFPlateMaterial);
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.FPlateBeamPlateBoltsBolted));
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FPlateBeamPlateBoltsBolt);
            // The bolt row count is printed with ToString and has no unit handling.
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.FPlateBeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_00000132, mConnection.FPlateTopFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_00000133, mConnection.FPlateTopFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000134, mConnection.FPlateTopef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltHT));
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000138, LanguageReport.Description(mConnection.TopFPlateBoltsBoltHT));
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000139, LanguageReport.Description(mConnection.TopFPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.FPlateBeamPlateWeldsWeld);
            // The arrangement choice (ID 33) sits between the weld and its size (ID 34), so keep
            // these three IDs in this order if rows are rearranged.
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013C, LanguageReport.Description(mConnection.FPlateArrangeF));
            // The weld size uses plain ToString, while the setback on the next row goes through
            // ToUnitSystem.
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013D, mConnection.FPlateBeamPlateWeldsWeldD.ToString());
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013F, mConnection.TopWeldSetback.ToUnitSystem().ToSmartString());
            // Both TitleEnd calls are needed to balance the two TitleBegin calls at the start of
            // Run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
