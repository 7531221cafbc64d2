/*
 * Writes the input data of a bolted flange cover plate connection through the reporter callback,
 * in three top-level sections: general data, the beam, and the cover plates with their bolts and
 * weld. TitleBegin and TitleEnd calls are paired and nested, so their order defines the report
 * structure. Most values are read from the FlangeCoverPlateBS connection and appear only when
 * IsActive passes for their index or a visibility method returns true. The plate lengths, widths
 * and beam plate column count are taken from the FlangePlateBSJoint.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using General.ControlsBuilder;
using ISConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using LanguageStrings = ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Keeps only the two references passed in and reads current values from them each time Run is
    /// called.
    /// </summary>
    public class FlangeCoverPlateBS_Report : IConnectionDataReport
    {
        readonly FlangeCoverPlateBS mConnection;
        readonly FlangePlateBSJoint mJoint;

        /// <summary>
        /// No null checks are made; a null connection or joint fails in Run when first used.
        /// </summary>
        public FlangeCoverPlateBS_Report(FlangeCoverPlateBS Connection, FlangePlateBSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin below has a matching TitleEnd. Adding a section needs both calls, or
        /// later values land in the wrong section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006B);

            Reporter.TitleBegin("");

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006D);
            // The two picture checks are independent, so the report can show either picture, both,
            // or none.
            if (mConnection.ISFlangeCoverPlateBSBoltedDoublePlate_Visible())

                Reporter.Bitmap("", "ISFlangeCoverPlateBSBoltedDoublePlate.bmp");
            if (mConnection.ISFlangeCoverPlateBSBolted_Visible())

                Reporter.Bitmap("", "ISFlangeCoverPlateBSBolted.bmp");
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000005E);
            if (mConnection.IsActive(8))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
            // Closes the friction subsection; the following two calls close the untitled group and
            // the general section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006C);

            // An untitled grouping level under the beam section, closed just before the beam
            // section ends.
            Reporter.TitleBegin("");

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(10))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000021, mConnection.Section);
            if (mConnection.IsActive(11))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
            // Setback is converted to the unit system before formatting, like the other lengths.
            if (mConnection.IsActive(12))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000100, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DA, LanguageStrings.LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(14))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000176, LanguageStrings.LanguageReport.Description(mConnection.Rotation));
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Opens the cover plate section: plate data first, then the bolts and weld subsection.
            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_00000113);

            Reporter.TitleBegin("");

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006D);
            if (mConnection.IsActive(15))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000101, mConnection.HasDoublePlate.ToYesNoString());
            if (mConnection.IsActive(16))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.TopFPlateMaterial);
            // The four length and width values are always written, even when the thickness next to
            // them is hidden. Each one pairs the joint's raw value with its own sample quantity
            // parsed from a persistence string, then converts to the unit system.
            Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000114, Quantity.FromSample(mJoint.TopFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000115, Quantity.FromSample(mJoint.TopFlangePlateWidth, Quantity.ParsePersistenceString("5 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000104, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000116, Quantity.FromSample(mJoint.BottomFlangePlateDataReportPartialLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000117, Quantity.FromSample(mJoint.BottomFlangePlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000107, mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_00000112);
            if (mConnection.IsActive(23))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000025, LanguageStrings.LanguageReport.Description(mConnection.FPlatedBeamPlateBoltsBolted));
            if (mConnection.IsActive(24))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000093, mConnection.FPlatedBeamPlateBoltsBolt);
            // The column count is gated by a visibility method and read from the joint, while the
            // row count is gated by an index and read from the connection.
            if (mConnection.BeamPlateNCol_Visible())

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E3, mJoint.BeamPlateNCol.ToString());
            if (mConnection.IsActive(25))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E4, mConnection.FPlatedBeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(26))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E5, mConnection.FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E6, mConnection.FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000108, mConnection.FPlatedTopFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000109, mConnection.FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000010A, mConnection.FPlatedTopef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000010B, mConnection.FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000010C, mConnection.FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000010D, mConnection.FPlatedBotef.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E9, LanguageStrings.LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltHT));
            if (mConnection.IsActive(35))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000EA, LanguageStrings.LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(36))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000010E, LanguageStrings.LanguageReport.Description(mConnection.TopFPlateBoltsBoltHT));
            if (mConnection.IsActive(37))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000010F, LanguageStrings.LanguageReport.Description(mConnection.TopFPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(38))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000110, LanguageStrings.LanguageReport.Description(mConnection.BottomFPlateBoltsBoltHT));
            if (mConnection.IsActive(39))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000111, LanguageStrings.LanguageReport.Description(mConnection.BottomFPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(40))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F9, mConnection.PlateWeldsWeld);
            // This closes the bolts subsection, the next TitleEnd closes the untitled group, and
            // the last one closes the cover plate section. That leaves the nesting balanced when
            // Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
