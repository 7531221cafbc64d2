/*
 * Reports an FPlatedBS connection's input values through an IDataReporterCallback. This connection
 * has top and bottom flange plates and may have a double plate. Run opens a titled outer section
 * and an untitled inner one, writes a label/value row for each active variable ID from 2 to 41 in
 * ascending order, and closes both sections. Unlike the other reports here, it has no
 * opposite-connection, skew or support-section rows.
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
    /// Writes the FPlatedBS connection's input values, written as this part's other reports: each row
    /// gated by IsActive with the connection's own variable ID and labelled as the connection
    /// labels that variable.
    /// </summary>
    public class FPlatedBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// The connection is the only source of both the IsActive gates and the values that Run
        /// writes.
        /// </summary>
        private readonly FPlatedBS mConnection;
        private readonly FlangePlateBSJoint mJoint;

        /// <summary>
        /// The references are stored without checks, so a null connection fails at the first
        /// IsActive call in Run.
        /// </summary>
        public FPlatedBS_Report(FPlatedBS Connection, FlangePlateBSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// An inactive ID drops just its own row, because every row is guarded by its own if and no
        /// placeholder is written.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); //Input Values
            // This untitled inner section holds the rows and must be closed before the outer title
            // at the end.
            Reporter.TitleBegin(string.Empty);
            // IDs follow this connection's own numbering. Hole definition is ID 4 here, two lower
            // than in EPShearBG, because there is no opposite-connection row, so every later ID is
            // shifted too.
            if (mConnection.IsActive(2))
                Reporter.Value(AISCStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.DesignCode));
            if (mConnection.IsActive(3))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006A, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006B, mConnection.HoleDef.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006C, mConnection.ShearedEdges.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.Section);
            // The material comes from the lower-case beamPlateMaterial member, as this connection
            // names it, and is passed to the reporter unformatted.
            if (mConnection.IsActive(7))
                Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.beamPlateMaterial);
            // The setback is converted by ToUnitSystem before ToSmartString formats it, so it is
            // shown in the active unit system.
            if (mConnection.IsActive(8))
                Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(10))
                Reporter.Value(AISCStrings.LABEL_SER_0000002D, LanguageReport.Description(mConnection.Rotation));
            // IDs 11 to 13 are the top plate's length, width and thickness, and IDs 14 to 16 are
            // the bottom plate's.
            if (mConnection.IsActive(11))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012A, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012B, mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012C, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012D, mConnection.BottomFPlateL.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012E, mConnection.BottomFPlateB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(AISCStrings.LABEL_SCR_0000012F, mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A6, mConnection.TopFPlateMaterial);
            // The double-plate flag (ID 18) is shown as yes or no. Only this report among those
            // here has this row.
            if (mConnection.IsActive(18))
                Reporter.Value(AISCStrings.LABEL_SCR_000000F2, mConnection.HasDoublePlate.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.FPlatedBeamPlateBoltsBolted));
            if (mConnection.IsActive(20))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.FPlatedBeamPlateBoltsBolt);
            // The row count is printed with ToString and has no unit handling.
            if (mConnection.IsActive(21))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.FPlatedBeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(22))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            // The edge distances come in top and bottom triples, IDs 24 to 26 and 27 to 29. The ef
            // rows use labels that differ from the ones the FPlate reports use for their ef
            // values.
            if (mConnection.IsActive(24))
                Reporter.Value(AISCStrings.LABEL_SCR_00000132, mConnection.FPlatedTopFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(AISCStrings.LABEL_SCR_00000133, mConnection.FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(AISCStrings.LABEL_SCR_00000147, mConnection.FPlatedTopef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(AISCStrings.LABEL_SCR_00000135, mConnection.FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(AISCStrings.LABEL_SCR_00000136, mConnection.FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(AISCStrings.LABEL_SCR_00000148, mConnection.FPlatedBotef.ToUnitSystem().ToSmartString());
            // IDs 30 to 35 give hole type and vertical slotting for the beam plate, top plate and
            // bottom plate bolt groups in that order.
            if (mConnection.IsActive(30))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltHT));
            if (mConnection.IsActive(31))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(32))
                Reporter.Value(AISCStrings.LABEL_SCR_00000138, LanguageReport.Description(mConnection.TopFPlateBoltsBoltHT));
            if (mConnection.IsActive(33))
                Reporter.Value(AISCStrings.LABEL_SCR_00000139, LanguageReport.Description(mConnection.TopFPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(34))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013A, LanguageReport.Description(mConnection.BottomFPlateBoltsBoltHT));
            if (mConnection.IsActive(35))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013B, LanguageReport.Description(mConnection.BottomFPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(36))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.PlateWeldsWeld);
            if (mConnection.IsActive(37))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013C, LanguageReport.Description(mConnection.Arrangef));
            // The weld sizes at IDs 38 and 40 use plain ToString. The setbacks at IDs 39 and 41
            // alternate with them and go through ToUnitSystem, so each size is followed by its
            // setback.
            if (mConnection.IsActive(38))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013D, mConnection.BeamPlateWeldsWeldD.ToString());
            if (mConnection.IsActive(39))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013F, mConnection.TopWeldSetback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40))
                Reporter.Value(AISCStrings.LABEL_SCR_0000013E, mConnection.BottomFplateWeldsWeldD.ToString());
            if (mConnection.IsActive(41))
                Reporter.Value(AISCStrings.LABEL_SCR_00000140, mConnection.BottomWeldSetback.ToUnitSystem().ToSmartString());
            // The two TitleEnd calls balance the two TitleBegin calls at the start of Run, closing
            // the inner section before the outer one.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
