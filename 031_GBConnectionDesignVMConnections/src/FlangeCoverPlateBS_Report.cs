/*
 * Writes the data report for a bolted flange cover-plate beam splice into an
 * IDataReporterCallback. The output has three top-level sections, each nested three titles deep:
 * pictures, the beam, and the flange plates with their bolts and welds. The FlangeCoverPlateBS
 * connection decides which pictures appear and which rows are included through its visibility
 * methods and IsActive flags. The joint supplies the top and bottom plate lengths and widths,
 * which are always written. Run makes every call on the reporter in sequence, and the TitleBegin
 * and TitleEnd calls must stay balanced.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Report for one connection and joint pair; it keeps only these two references, so Run can be
    /// repeated.
    /// </summary>
    public class FlangeCoverPlateBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the picture visibility flags, the IsActive row flags and all conditional
        /// values.
        /// </summary>
        private readonly FlangeCoverPlateBS mConnection;

        /// <summary>
        /// Supplies the raw top and bottom plate lengths and widths that Run converts to
        /// quantities.
        /// </summary>
        private readonly FlangePlateBSJoint mJoint;
        public FlangeCoverPlateBS_Report(FlangeCoverPlateBS Connection, FlangePlateBSJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // The double-plate and single-plate pictures are checked separately, so both, one or
            // neither may be written.
            if (this.mConnection.GBFlangeCoverPlateBSBoltedDoublePlate_Visible())
            {
                Reporter.Bitmap("", "GBFlangeCoverPlateBSBoltedDoublePlate.bmp");
            }
            if (this.mConnection.GBFlangeCoverPlateBSBolted_Visible())
            {
                Reporter.Bitmap("", "GBFlangeCoverPlateBSBolted.bmp");
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            // An IsActive index that returns false omits its row entirely; the indices are fixed
            // per row and must match the connection's own numbering.
            if (this.mConnection.IsActive(4))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, this.mConnection.Section);
            }
            if (this.mConnection.IsActive(5))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, this.mConnection.BeamPlateMaterial);
            }
            if (this.mConnection.IsActive(6))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000A1, this.mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000B8);
            Reporter.TitleBegin("");
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            if (this.mConnection.IsActive(7))
            {
                // The boolean is written as a yes or no string rather than as True or False.
                Reporter.Value(GBStrings.LABEL_RCL_000000A2, this.mConnection.HasDoublePlate.ToYesNoString());
            }
            if (this.mConnection.IsActive(8))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, this.mConnection.TopFPlateMaterial);
            }
            // The four plate length and width rows are written with no IsActive check, so they
            // appear whatever the connection flags say.
            Reporter.Value(GBStrings.LABEL_RCL_000000B9, Quantity.FromSample(this.mJoint.TopFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            // The width uses a quantity parsed from "5 in" as its sample, while the other three
            // plate rows use "0 in".
            Reporter.Value(GBStrings.LABEL_RCL_000000BA, Quantity.FromSample(this.mJoint.TopFlangePlateWidth, Quantity.ParsePersistenceString("5 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(11))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000A5, this.mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            }
            // Bottom-plate rows mirror the top-plate rows, with the bottom thickness still gated
            // by its own IsActive index.
            Reporter.Value(GBStrings.LABEL_RCL_000000BB, Quantity.FromSample(this.mJoint.BottomFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(GBStrings.LABEL_RCL_000000BC, Quantity.FromSample(this.mJoint.BottomFlangePlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(14))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000A8, this.mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
            }
            // Ends the plate subtitle only, leaving depth 2, so the bolts subtitle opened next
            // sits beside it under the same parent.
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000B7);
            if (this.mConnection.IsActive(15))
            {
                // Option-like values such as the bolted choice and the hole and slot settings are
                // written through Description, not ToString.
                Reporter.Value(GBStrings.LABEL_RCL_00000020, this.mConnection.FPlatedBeamPlateBoltsBolted.Description());
            }
            if (this.mConnection.IsActive(16))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, this.mConnection.FPlatedBeamPlateBoltsBolt);
            }
            if (this.mConnection.IsActive(17))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000BD, this.mConnection.FPlatedBeamPlateBoltsNcol.ToString());
            }
            if (this.mConnection.IsActive(18))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000A9, this.mConnection.FPlatedBeamPlateBoltsNrow.ToString());
            }
            if (this.mConnection.IsActive(19))
            {
                // Spacings and edge distances are quantities converted to the display unit system
                // before formatting; the two counts above use plain ToString.
                Reporter.Value(GBStrings.LABEL_RCL_000000AA, this.mConnection.FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(20))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000AB, this.mConnection.FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(21))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000AC, this.mConnection.FPlatedTopFPlateLev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(22))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000AD, this.mConnection.FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(23))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000AE, this.mConnection.FPlatedTopef.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(24))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000AF, this.mConnection.FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(25))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000B0, this.mConnection.FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(26))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000B1, this.mConnection.FPlatedBotef.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(27))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000065, this.mConnection.FPBeamPlateBoltsBoltHT.Description());
            }
            if (this.mConnection.IsActive(28))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000066, this.mConnection.FPBeamPlateBoltsBoltVertSlot.Description());
            }
            // The hole and slot rows come in separate pairs for the beam-plate bolts and for the
            // top and bottom flange-plate bolts, each with its own IsActive index.
            if (this.mConnection.IsActive(29))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000B2, this.mConnection.TopFPlateBoltsBoltHT.Description());
            }
            if (this.mConnection.IsActive(30))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000B3, this.mConnection.TopFPlateBoltsBoltVertSlot.Description());
            }
            if (this.mConnection.IsActive(31))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000B4, this.mConnection.BottomFPlateBoltsBoltHT.Description());
            }
            if (this.mConnection.IsActive(32))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000B5, this.mConnection.BottomFPlateBoltsBoltVertSlot.Description());
            }
            if (this.mConnection.IsActive(33))
            {
                // Weld type is written as it is, with no unit conversion.
                Reporter.Value(GBStrings.LABEL_RCL_000000B6, this.mConnection.PlateWeldsWeld);
            }
            // These three calls close the bolts subtitle, the untitled level and the plate
            // section, returning the depth to 0.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
