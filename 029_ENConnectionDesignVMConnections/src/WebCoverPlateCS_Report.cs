/*
 * Writes the report for a bolted web cover plate connection through an IDataReporterCallback, as a
 * tree of titled sections built from matched TitleBegin and TitleEnd calls. The connection
 * supplies almost every reported value, and the joint supplies its description and plate
 * dimension. Four top-level sections are written in a fixed order. The first two hold only a
 * bitmap and empty subsections, and the last two list values. Each value row is written only when
 * IsActive returns true for its own index. Values go out as text: quantities in the active unit
 * system, enums by Description and booleans by ToYesNoString.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Keeps no state beyond the two objects given to its constructor, so Run can be called more
    /// than once and reads their current values each time.
    /// </summary>
    public class WebCoverPlateCS_Report : IConnectionDataReport
    {
        private readonly WebCoverPlateCS mConnection;
        private readonly CSShearPlateJoint mJoint;

        /// <summary>
        /// Neither argument is checked; a null connection or joint only fails when Run first reads
        /// from it.
        /// </summary>
        public WebCoverPlateCS_Report(WebCoverPlateCS Connection, CSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin is closed by a TitleEnd before Run returns, so the reporter's nesting
        /// stays balanced. Adding a section means adding both calls at the same depth.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The first section holds a title, an untitled level, then a subsection with the
            // connection bitmap and two empty subsections.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            {
                // This untitled level sits between each top-level title and its named subsections.
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // The first argument is an empty caption; the second is the bitmap file
                        // name passed to the reporter.
                        Reporter.Bitmap(string.Empty, "ENWebCoverPlateBoltedCS.bmp");
                    }
                    Reporter.TitleEnd();
                    // Nothing is written between this TitleBegin and TitleEnd, nor in the next
                    // subsection, nor in the three subsections of the following section.
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
                    {
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
                    {
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                    {
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
                    {
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
                    {
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CC);
                    {
                        // Index 39 starts the run of IsActive checks, which rises by one per row
                        // up to 73 at the end of Run. Moving or adding a row means keeping its
                        // index paired with the right value.
                        if (mConnection.IsActive(39))
                        {
                            // Quantities pass through ToUnitSystem before ToSmartString, so the
                            // text follows the active unit system.
                            Reporter.Value(ENStrings.LABEL_SCR_00000180, mConnection.Setback.ToUnitSystem().ToSmartString());
                        }
                    }
                    // These two TitleEnd calls close the setback subsection and the untitled
                    // level. The column subsections that follow therefore open directly under this
                    // section's title.
                    Reporter.TitleEnd();
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_0000012F);
                    {
                        Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                        {
                            if (mConnection.IsActive(40))
                            {
                                // Section and material are passed as they are, without the unit
                                // conversion used for quantities.
                                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.TopColumnSection);
                            }
                            if (mConnection.IsActive(41))
                            {
                                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.TopColumnPlateMaterial);
                            }
                            if (mConnection.IsActive(42))
                            {
                                // Flange position is written through Description rather than as
                                // its raw value.
                                Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.TopColumnFlangePosition.Description());
                            }
                        }
                        Reporter.TitleEnd();
                    }
                    Reporter.TitleEnd();
                    // Repeats the previous subsection for the bottom column, using indexes 43 to
                    // 45 and the same three labels.
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000130);
                    {
                        Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                        {
                            if (mConnection.IsActive(43))
                            {
                                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BotColumnSection);
                            }
                            if (mConnection.IsActive(44))
                            {
                                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BotColumnPlateMaterial);
                            }
                            if (mConnection.IsActive(45))
                            {
                                Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.BottomColumnFlangePosition.Description());
                            }
                        }
                        Reporter.TitleEnd();
                    }
                    Reporter.TitleEnd();
                }
            }
            // Closes this section's title; the untitled level opened under it was already closed
            // above.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001D7);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // Joint description and plate dimension have no IsActive check, so they
                        // appear whenever Run reaches this subsection.
                        Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);
                        // The joint's plate dimension is turned into a Quantity with FromSample,
                        // using a sample parsed from "0 mm". It is then formatted like the other
                        // quantities.
                        Reporter.Value(ENStrings.LABEL_SCR_00000103, Quantity.FromSample(mJoint.PlateLongitudinalDimension, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(46))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000154, mConnection.LPlateTp.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(47))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LPlateMaterial);
                        }
                        if (mConnection.IsActive(48))
                        {
                            // Boolean options print through ToYesNoString.
                            Reporter.Value(ENStrings.LABEL_SCR_000001C5, mConnection.SymmetricalConnection.ToYesNoString());
                        }
                        if (mConnection.IsActive(49))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000001C6, mConnection.PlateNp.ToYesNoString());
                        }
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_0000018F);
                    {
                        // Bolt rows for the left side. The following subsection repeats the same
                        // order of values for the right side, with indexes 62 to 73 in place of 50
                        // to 61.
                        if (mConnection.IsActive(50))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LMemberPlateBoltsBolt);
                        }
                        if (mConnection.IsActive(51))
                        {
                            // Bolt counts are written with ToString, with no unit conversion.
                            Reporter.Value(ENStrings.LABEL_SCR_00000191, mConnection.LMemberPlateBoltsNcol.ToString());
                        }
                        if (mConnection.IsActive(52))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000183, mConnection.LMemberPlateBoltsNrow.ToString());
                        }
                        if (mConnection.IsActive(53))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000185, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(54))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000184, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(55))
                        {
                            Reporter.Value(ENStrings.LABEL_SER_00000001, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(56))
                        {
                            Reporter.Value(ENStrings.LABEL_SER_00000002, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(57))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000001DC, mConnection.efL.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(58))
                        {
                            // The last four rows here write enum options through Description.
                            Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.LPlateBoltsBoltHT.Description());
                        }
                        if (mConnection.IsActive(59))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.LPlateBoltsBoltVertSlot.Description());
                        }
                        if (mConnection.IsActive(60))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000127, mConnection.LmemberPlateBoltsBoltHT.Description());
                        }
                        if (mConnection.IsActive(61))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000128, mConnection.LmemberPlateBoltsBoltVertSlot.Description());
                        }
                    }
                    Reporter.TitleEnd();
                    // Right-side bolt rows mirror the left side in order, reading the R-prefixed
                    // members.
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000190);
                    {
                        if (mConnection.IsActive(62))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.RMemberPlateBoltsBolt);
                        }
                        if (mConnection.IsActive(63))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000192, mConnection.RMemberPlateBoltsNcol.ToString());
                        }
                        if (mConnection.IsActive(64))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000189, mConnection.RMemberPlateBoltsNrow.ToString());
                        }
                        if (mConnection.IsActive(65))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000018B, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(66))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000018A, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(67))
                        {
                            Reporter.Value(ENStrings.LABEL_SER_00000003, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(68))
                        {
                            Reporter.Value(ENStrings.LABEL_SER_00000004, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(69))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000001E1, mConnection.efR.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(70))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.RPlateBoltsBoltHT.Description());
                        }
                        if (mConnection.IsActive(71))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.RPlateBoltsBoltVertSlot.Description());
                        }
                        if (mConnection.IsActive(72))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000127, mConnection.RmemberPlateBoltsBoltHT.Description());
                        }
                        if (mConnection.IsActive(73))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000128, mConnection.RmemberPlateBoltsBoltVertSlot.Description());
                        }
                    }
                    // Closes the right bolt subsection; the two TitleEnd calls after it close the
                    // untitled level and this section's title.
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
        }
    }
}
