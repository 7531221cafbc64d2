/*
 * Writes a single-plate connection's input data to a report through the IDataReporterCallback
 * passed to Run. Run produces three top-level titled sections: illustrations, member data and
 * plate data. The class keeps the connection and joint given to its constructor and reads them
 * only when Run is called, so the report shows their state at that moment. Every value except the
 * joint description is written only when the connection's IsActive accepts its numeric index.
 * Values become text before each call: lengths through ToUnitSystem and ToSmartString, yes/no
 * flags through ToYesNoString, and other items through LanguageReport.Description.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    public class SPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every reported value except the joint description, and of the IsActive and
        /// visibility checks that decide which items appear.
        /// </summary>
        private readonly SPlateBG mConnection;
        /// <summary>
        /// Read only for its Description, which is the one value written without an IsActive check.
        /// </summary>
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Stores both references as given, with no null check, so a null argument only fails later
        /// when Run dereferences it.
        /// </summary>
        public SPlateBG_Report(SPlateBG Connection, SinglePlateJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Each TitleBegin must be paired with a TitleEnd for the nesting to close. The braces
        /// below group lines visually but do not match those pairs, so count calls rather than
        /// braces when moving or removing a section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Illustration section: an untitled group holding three headings, of which only the
            // first can get content, the girder bitmap, when CnxSinglePlateGirder_Visible returns
            // true.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
                    if (this.mConnection.CnxSinglePlateGirder_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "CnxSinglePlateGirder.bmp");
                    }
                    Reporter.TitleEnd();

                    // This heading and the next are opened and closed with nothing written between
                    // them.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Member-data section; it stays open across both the beam and the support subsections
            // and is closed by the last of the three consecutive TitleEnd calls after the support
            // items.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);

            // Beam subsection covering items 5 to 12, checked in ascending order, so the report
            // lists them in index order.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                if (this.mConnection.IsActive(5))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000004E, this.mConnection.BeamSection);
                }
                if (this.mConnection.IsActive(6))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000004F, this.mConnection.BeamPlateMaterial);
                }
                if (this.mConnection.IsActive(7))
                {
                    // Lengths such as Setback are converted by ToUnitSystem before ToSmartString
                    // formats them.
                    Reporter.Value(GBStrings.LABEL_RCL_00000053, this.mConnection.Setback.ToUnitSystem().ToSmartString());
                }
                if (this.mConnection.IsActive(8))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000153, this.mConnection.IsBeamEndInsideSupport.ToYesNoString());
                }
                if (this.mConnection.IsActive(9))
                {
                    // centered is turned into report text by LanguageReport.Description, while
                    // IsBeamEndInsideSupport just above is rendered through ToYesNoString.
                    Reporter.Value(GBStrings.LABEL_RCL_00000154, LanguageReport.Description(this.mConnection.centered));
                }
                if (this.mConnection.IsActive(10))
                {
                    // SkewAngle and SlopeAngle skip ToUnitSystem and instead call ToSmartString
                    // with default(DataType), unlike the length items around them.
                    Reporter.Value(GBStrings.LABEL_RCL_00000050, this.mConnection.SkewAngle.ToSmartString(default(DataType)));
                }
                if (this.mConnection.IsActive(11))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000051, this.mConnection.SlopeAngle.ToSmartString(default(DataType)));
                }
                if (this.mConnection.IsActive(12))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000052, this.mConnection.ConnEcc.ToUnitSystem().ToSmartString());
                }
            }
            // These two ends close the inner heading and the beam subsection, leaving the
            // member-data section open for the support subsection.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Support subsection, a sibling of the beam subsection under the same outer title and
            // using the same inner heading, with items 13 and 14.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000071);
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                if (this.mConnection.IsActive(13))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000014F, this.mConnection.SupportSection);
                }
                if (this.mConnection.IsActive(14))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000150, this.mConnection.SupportPlateMaterial);
                }
            }
            // The third TitleEnd here closes the member-data section opened before the beam
            // subsection.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Plate section, built with the same untitled group and first heading as the
            // illustration section.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000014E);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
                    // Written unconditionally, so the joint description appears even when none of
                    // the plate items 15 to 34 is active.
                    Reporter.Value(GBStrings.LABEL_RCL_0000001A, this.mJoint.Description);
                    if (this.mConnection.IsActive(15))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000155, LanguageReport.Description(this.mConnection.SinglePlateType));
                    }
                    if (this.mConnection.IsActive(16))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000007C, this.mConnection.plateTp.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(17))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000001F, this.mConnection.PlateMaterial);
                    }
                    if (this.mConnection.IsActive(18))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000012E, LanguageReport.Description(this.mConnection.PosC));
                    }
                    if (this.mConnection.IsActive(19))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000005C, this.mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(20))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000005D, this.mConnection.Bolt);
                    }
                    if (this.mConnection.IsActive(21))
                    {
                        // Nrow and Ncol are counts formatted with plain ToString and are not
                        // unit-converted.
                        Reporter.Value(GBStrings.LABEL_RCL_00000156, this.mConnection.Nrow.ToString());
                    }
                    if (this.mConnection.IsActive(22))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000014A, this.mConnection.Ncol.ToString());
                    }
                    if (this.mConnection.IsActive(23))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000061, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(24))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000062, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(25))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000063, this.mConnection.Lev.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(26))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000064, this.mConnection.Leh.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(27))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000014B, this.mConnection.A.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(28))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000014C, this.mConnection.DistXCgP.ToUnitSystem().ToSmartString());
                    }
                    if (this.mConnection.IsActive(29))
                    {
                        // Items 29 to 32 report the HT and vertical-slot options twice, first for
                        // PlateBolts and then for BeamPlateBolts, each through
                        // LanguageReport.Description.
                        Reporter.Value(GBStrings.LABEL_RCL_000000CB, LanguageReport.Description(this.mConnection.PlateBoltsHT));
                    }
                    if (this.mConnection.IsActive(30))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_000000CC, LanguageReport.Description(this.mConnection.PlateBoltsVertSlot));
                    }
                    if (this.mConnection.IsActive(31))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000065, LanguageReport.Description(this.mConnection.BeamPlateBoltsHT));
                    }
                    if (this.mConnection.IsActive(32))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000066, LanguageReport.Description(this.mConnection.BeamPlateBoltsVertSlot));
                    }
                    if (this.mConnection.IsActive(33))
                    {
                        // Weld is passed as is, while WeldSize, the last item, goes through
                        // ToUnitSystem like the other lengths.
                        Reporter.Value(GBStrings.LABEL_RCL_00000157, this.mConnection.Weld);
                    }
                    if (this.mConnection.IsActive(34))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000158, this.mConnection.WeldSize.ToUnitSystem().ToSmartString());
                    }
                }
                // These three ends close the heading, the untitled group and the plate section,
                // leaving no title open when Run returns.
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
