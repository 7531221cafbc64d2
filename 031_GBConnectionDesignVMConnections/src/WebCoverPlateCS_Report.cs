/*
 * Writes a bolted web cover plate connection's input data to a report through an
 * IDataReporterCallback, as nested titled sections. The sections are a title block with a diagram,
 * the configuration, the top and bottom column properties, and the plate with its left and right
 * bolt groups. The constructor only stores the connection and the joint, and Run reads them
 * without changing them. Connection values are written only when IsActive passes for their index,
 * while the joint's description and plate length are always written. Every TitleBegin is matched
 * by a TitleEnd, so call order alone fixes the nesting.
 */
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.LanguageStrings;
using static GBConnectionDesign.LanguageStrings.LanguageReport;
using General.Core;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    public class WebCoverPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every gated value: setback, column, plate and bolt data.
        /// </summary>
        readonly WebCoverPlateCS mConnection;
        /// <summary>
        /// Source of the plate description and longitudinal dimension, reported whatever IsActive
        /// returns.
        /// </summary>
        readonly CSShearPlateJoint mJoint;

        /// <summary>
        /// Stores both references without checks, so a null argument only shows up when Run
        /// dereferences it.
        /// </summary>
        public WebCoverPlateCS_Report(WebCoverPlateCS Connection, CSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Emits the report in one pass, in call order. Each TitleBegin opens a level that the next
        /// unmatched TitleEnd closes.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //Title
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);

            // Unnamed level wrapping the diagram and the two following sections; it is closed just
            // before the outer title.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // The bitmap is named by file only and has an empty caption.
            Reporter.Bitmap(string.Empty, "ASWebCoverPlateBoltedCS.bmp");
            Reporter.TitleEnd();


            // This section and the next are opened and closed with nothing between them, so they
            // hold no values.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);

            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);

            Reporter.TitleEnd();


            Reporter.TitleEnd();

            Reporter.TitleEnd();

            //Configuration
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008D);
            // Configuration holds only the setback. IsActive indices start at 4 with it and rise
            // by one per value to 38 at the end of the right plate.
            if (mConnection.IsActive(4)) Reporter.Value(GBStrings.LABEL_RCL_000000BE, ((mConnection.Setback
               .ToUnitSystem())).ToSmartString());
            Reporter.TitleEnd();

            // This closes only the unnamed level. The configuration section stays open, so the top
            // and bottom column sections are nested inside it until the TitleEnd after the bottom
            // column.
            Reporter.TitleEnd();

            //Geometric Properties
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D5);


            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            // Top column values use indices 5 to 7. Section and material pass through as they are;
            // the flange position goes through Description.
            if (mConnection.IsActive(5)) Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.TopColumnSection);
            if (mConnection.IsActive(6)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.TopColumnPlateMaterial);
            if (mConnection.IsActive(7)) Reporter.Value(GBStrings.LABEL_RCL_00000159, mConnection.TopColumnFlangePosition.Description());
            Reporter.TitleEnd();

            Reporter.TitleEnd();


            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D6);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            // The bottom column mirrors the top, with indices 8 to 10 and the same three labels.
            if (mConnection.IsActive(8)) Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.BotColumnSection);
            if (mConnection.IsActive(9)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.BotColumnPlateMaterial);

            if (mConnection.IsActive(10)) Reporter.Value(GBStrings.LABEL_RCL_00000159, mConnection.BottomColumnFlangePosition.Description());
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            //Plate
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000016B);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);

            Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.Description);
            // The joint dimension is paired with a sample quantity parsed from "0 mm" so it can be
            // converted and formatted like the connection's lengths.
            Reporter.Value(GBStrings.LABEL_RCL_0000016C, ((Quantity.FromSample(mJoint.PlateLongitudinalDimension, Quantity.ParsePersistenceString("0 mm")))
.ToUnitSystem()).ToSmartString());

            // The thickness and material shown here are read from the LPlate properties.
            if (mConnection.IsActive(11)) Reporter.Value(GBStrings.LABEL_RCL_000000BF, ((mConnection.LPlateTp
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(12)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.LPlateMaterial);
            if (mConnection.IsActive(13)) Reporter.Value(GBStrings.LABEL_RCL_0000015A, mConnection.SymmetricalConnection.ToYesNoString());
            // Yes/no flags are rendered with ToYesNoString.
            if (mConnection.IsActive(14)) Reporter.Value(GBStrings.LABEL_RCL_0000012F, mConnection.PlateNp.ToYesNoString());
            Reporter.TitleEnd();
            //Left Shear Plate
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D3);
            // Left plate values are gated by indices 15 to 26. Counts use plain ToString, and
            // lengths are converted to the unit system before formatting.
            if (mConnection.IsActive(15)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.LMemberPlateBoltsBolt);
            if (mConnection.IsActive(16)) Reporter.Value(GBStrings.LABEL_RCL_000000D7, mConnection.LMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(17)) Reporter.Value(GBStrings.LABEL_RCL_000000C5, mConnection.LMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(18)) Reporter.Value(GBStrings.LABEL_RCL_000000C6, ((mConnection.LMemberPlateBoltsSpaH
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(19)) Reporter.Value(GBStrings.LABEL_RCL_000000C7, ((mConnection.LMemberPlateBoltsSpaV
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(20)) Reporter.Value(GBStrings.LABEL_RCL_0000016D, ((mConnection.LPlateLev
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(21)) Reporter.Value(GBStrings.LABEL_RCL_0000016E, ((mConnection.LPlateLeh
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(22)) Reporter.Value(GBStrings.LABEL_RCL_0000016F, ((mConnection.efL
.ToUnitSystem())).ToSmartString());
            // The LPlateBolts Description pair comes before the LmemberPlateBolts pair, and each
            // pair has its own labels.
            if (mConnection.IsActive(23)) Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.LPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(24)) Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.LPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(25)) Reporter.Value(GBStrings.LABEL_RCL_000000C0, mConnection.LmemberPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(26)) Reporter.Value(GBStrings.LABEL_RCL_000000C1, mConnection.LmemberPlateBoltsBoltVertSlot.Description());
            Reporter.TitleEnd();
            //Right Shear Plate
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D4);
            // The right plate repeats the left plate's order with indices 27 to 38. It reuses the
            // left plate's labels for the bolt and the four Description values, while its counts,
            // spacings, edge distances and efR have labels of their own.
            if (mConnection.IsActive(27)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.RMemberPlateBoltsBolt);
            if (mConnection.IsActive(28)) Reporter.Value(GBStrings.LABEL_RCL_000000D8, mConnection.RMemberPlateBoltsNcol.ToString());
            if (mConnection.IsActive(29)) Reporter.Value(GBStrings.LABEL_RCL_000000CD, mConnection.RMemberPlateBoltsNrow.ToString());
            if (mConnection.IsActive(30)) Reporter.Value(GBStrings.LABEL_RCL_000000CE, ((mConnection.RMemberPlateBoltsSpaH
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(31)) Reporter.Value(GBStrings.LABEL_RCL_000000CF, ((mConnection.RMemberPlateBoltsSpaV
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(32)) Reporter.Value(GBStrings.LABEL_RCL_00000170, ((mConnection.RPlateLev
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(33)) Reporter.Value(GBStrings.LABEL_RCL_00000171, ((mConnection.RPlateLeh
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(34)) Reporter.Value(GBStrings.LABEL_RCL_00000172, ((mConnection.efR
.ToUnitSystem())).ToSmartString());
            if (mConnection.IsActive(35)) Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.RPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(36)) Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.RPlateBoltsBoltVertSlot.Description());
            if (mConnection.IsActive(37)) Reporter.Value(GBStrings.LABEL_RCL_000000C0, mConnection.RmemberPlateBoltsBoltHT.Description());
            if (mConnection.IsActive(38)) Reporter.Value(GBStrings.LABEL_RCL_000000C1, mConnection.RmemberPlateBoltsBoltVertSlot.Description());
            Reporter.TitleEnd();

            // Closes the unnamed level, then the plate section, which balances every TitleBegin in
            // Run.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
