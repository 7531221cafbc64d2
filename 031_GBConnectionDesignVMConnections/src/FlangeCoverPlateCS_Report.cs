/*
 * Writes a flange cover plate column splice into a reporter callback as nested titled sections.
 * Input values come from the connection object and plate-derived values from the joint object.
 * Most entries are emitted only when an IsActive index or a _Visible check on the connection
 * returns true. Run opens three top-level sections, each with an untitled inner level, and closes
 * every TitleBegin with a matching TitleEnd, so the depth returns to zero. Length quantities are
 * converted to the current unit system and formatted with ToSmartString before they are passed to
 * Reporter.Value.
 */
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Report corresponding to Flange cover plate column splice connection.
    /// </summary>
    public class FlangeCoverPlateCS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the visibility checks and most reported values; it is read only inside Run.
        /// </summary>
        private readonly GBConnectionDesign.Connections.FlangeCoverPlateCS mConnection;
        /// <summary>
        /// Supplies the plate description and the computed plate width and lengths, which are not
        /// taken from the connection.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.FlangePlateCSJoint mJoint;
        /// <summary>
        /// Only stores both references and validates neither; a null argument surfaces as an
        /// exception when Run first dereferences it.
        /// </summary>
        public FlangeCoverPlateCS_Report(GBConnectionDesign.Connections.FlangeCoverPlateCS Connection,
            ConnectionDesignFramework.Joint.FlangePlateCSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Reporter nesting depth must end where it began: every TitleBegin below is paired with a
        /// later TitleEnd.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            // An empty title adds a grouping level without a visible heading; each top-level
            // section uses the same pattern.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // The two image checks are independent, so both bitmaps, one bitmap, or none may be
            // emitted.
            if (mConnection.GBFlangeCoverPlateCSBoltedDoublePlate_Visible())
            {
                Reporter.Bitmap(string.Empty, "GBFlangeCoverPlateCSBoltedDoublePlate.bmp");
            }
            if (mConnection.GBFlangeCoverPlateCSBolted_Visible())
            {
                Reporter.Bitmap(string.Empty, "GBFlangeCoverPlateCSBolted.bmp");
            }
            Reporter.TitleEnd();
            // These two sections are closed straight after they open, so they appear as headings
            // with no entries under them.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
                Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);
                Reporter.TitleEnd();
            // Closes the empty-title level; the next TitleEnd closes the first top-level section.
            Reporter.TitleEnd();
        
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008D);
            // The IsActive indices rise in the same order the entries are written, from 4 here to
            // 37 in the last section.
            if (mConnection.IsActive(4))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000BE, mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The top and bottom column groups share the same inner label and entry labels; only
            // their outer headings tell them apart.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D5);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(5))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.TopColumnSection);
            }
            if (mConnection.IsActive(6))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.TopColumnPlateMaterial);
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D6);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(7))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.BotColumnSection);
            }
            if (mConnection.IsActive(8))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.BotColumnPlateMaterial);
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the second top-level section, bringing the depth back to zero before the
            // third one opens.
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000B8);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // Unlike the entries around it, the plate description is written without any activity
            // or visibility check.
            Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.PlateDescription);

            if (mConnection.CompoundPlateWidth_Visible())
            {
                // The joint gives the width as a raw number, so FromSample wraps it with a parsed
                // sample quantity before unit conversion and formatting.
                Reporter.Value(GBStrings.LABEL_RCL_000000C4, QuantityExtensions.ToUnitSystem(Bentley.Structural.Units.Quantity.FromSample(mJoint.CompoundPlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("7.5 in"))).ToSmartString());
            }
            if (mConnection.IsActive(9))
            {
                // The boolean is written as a yes/no string rather than as True/False.
                Reporter.Value(GBStrings.LABEL_RCL_000000A2, mConnection.HasDoublePlate.ToYesNoString());
            }
            if (mConnection.IsActive(10))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.TopFPlateMaterial);
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000BF, mConnection.Tp.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.TopFPlateBoltsBolt);
            }
            if (mConnection.IsActive(13))
            {
                // These two descriptions come from the top column plate bolt fields but are listed
                // under the plate heading, not under a bolt group.
                Reporter.Value(GBStrings.LABEL_RCL_000000C0, mConnection.TopColumnPlateBoltsBoltHT.Description());
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C1, mConnection.TopColumnPlateBoltsBoltVertSlot.Description());
            }
            if (mConnection.IsActive(15))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C2, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C3, mConnection.BotFPlateL.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(17))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C4, mConnection.B.ToUnitSystem().ToSmartString());
            }
            // Ends the plate group and starts the top plate bolt group at the same depth.
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D3);
            if (mConnection.IsActive(18))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.TopFPlateBoltsBolted.Description());
            }
            if (mConnection.IsActive(19))
            {
                // Counts are integers written with ToString, with no unit conversion.
                Reporter.Value(GBStrings.LABEL_RCL_000000D7, mConnection.TopFPlateBoltsNcol.ToString());
            }
            // The top plate length is read from the joint and placed between the column count and
            // the row count. It is wrapped through FromSample the same way as the compound width.
            if (mConnection.TopPlateLength_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C2, QuantityExtensions.ToUnitSystem(Bentley.Structural.Units.Quantity.FromSample(mJoint.TopPlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in"))).ToSmartString());
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C5, mConnection.TopFPlateBoltsNrow.ToString());
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C6, mConnection.TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(22))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C7, mConnection.TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(23))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C8, mConnection.TopFPlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(24))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C9, mConnection.TopFPlateLeh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CA, mConnection.Topef.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(26))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.TopFPlateBoltsBoltHT.Description());
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.TopFPlateBoltsBoltVertSlot.Description());
            }
            Reporter.TitleEnd();
            // The bottom group mirrors the top group entry for entry, and shares with it the
            // labels for the hole-type and slot entries.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000D4);
            if (mConnection.IsActive(28))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.BotFPlateBoltsBolted.Description());
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000D8, mConnection.BotFPlateBoltsNcol.ToString());
            }
            // This visibility check is separate from the IsActive indices and comes from its own
            // method on the connection.
            if (mConnection.BottomPlateLength_Visible())
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000C3, QuantityExtensions.ToUnitSystem(Bentley.Structural.Units.Quantity.FromSample(mJoint.BottomPlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in"))).ToSmartString());
            }
            if (mConnection.IsActive(30))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CD, mConnection.BotFPlateBoltsNrow.ToString());
            }
            if (mConnection.IsActive(31))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CE, mConnection.BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(32))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CF, mConnection.BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000D0, mConnection.BotFPlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000D1, mConnection.BotFPlateLeh.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(35))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000D2, mConnection.Botef.ToUnitSystem().ToSmartString());
            }
            // These two entries read the bottom column plate bolt fields, not the bottom flange
            // plate bolt fields used above them.
            if (mConnection.IsActive(36))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, mConnection.BotColumnPlateBoltsBoltHT.Description());
            }
            if (mConnection.IsActive(37))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, mConnection.BotColumnPlateBoltsBoltVertSlot.Description());
            }

            // Closes the bottom bolt group, then the empty-title level, then the third top-level
            // section, so the depth returns to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
