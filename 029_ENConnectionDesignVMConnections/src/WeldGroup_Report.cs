/*
 * Writes the report for a weld group connection through an IDataReporterCallback, as nested titled
 * sections opened and closed in matched TitleBegin and TitleEnd pairs. The first section shows a
 * picture chosen by the connection's visibility checks. The second holds only empty subsections,
 * and the third lists weld values. Each value row is written only when IsActive returns true for
 * its index, 34 through 40 in order. Quantities are converted to the active unit system before
 * formatting, the group type goes through Description and the boolean through ToYesNoString.
 */
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Keeps only the connection and joint passed to its constructor; Run reads from the connection
    /// each time it is called.
    /// </summary>
    public class WeldGroup_Report : IConnectionDataReport
    {
        private readonly WeldGroup mConnection;
        private readonly WeldGroupJoint mJoint;

        public WeldGroup_Report(WeldGroup Connection, WeldGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin is matched by a TitleEnd before return, leaving the reporter's nesting
        /// balanced.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // Each visibility check is tested on its own. Every check that returns
                        // true adds its bitmap in this order, and no bitmap is written when all
                        // are false.
                        if (mConnection.LineWeldGroupEN_Visible())
                        {
                            // An empty caption comes first, then the bitmap file name.
                            Reporter.Bitmap(string.Empty, "LineWeldGroupEN.bmp");
                        }
                        if (mConnection.DoubleLineWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "DoubleLineWeldGroupEN.bmp");
                        }
                        if (mConnection.ChannelsToeToToeVertWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ChannelsToeToToeVertWeldGroupEN.bmp");
                        }
                        if (mConnection.ChannelsToeToToeHorzWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ChannelsToeToToeHorzWeldGroupEN.bmp");
                        }
                        if (mConnection.ChannelsUnequalFlangesWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ChannelsUnequalFlangesWeldGroupEN.bmp");
                        }
                        if (mConnection.ChannelsWithLipsWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ChannelsWithLipsWeldGroupEN.bmp");
                        }
                        if (mConnection.RectangleWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "RectangleWeldGroupEN.bmp");
                        }
                        if (mConnection.ISectionWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ISectionWeldGroupEN.bmp");
                        }
                        if (mConnection.CircularWeldGroupEN_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "CircularWeldGroupEN.bmp");
                        }
                    }
                    Reporter.TitleEnd();
                    // No values are written between this pair, nor in the three subsections of the
                    // next section.
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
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
            // The weld data section follows the same layout as the sections above: an untitled
            // level, then a subsection.
            Reporter.TitleBegin(ENStrings.LABEL_CAR_00000007);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // The weld itself is passed without conversion; only quantity values go
                        // through ToUnitSystem and ToSmartString.
                        if (mConnection.IsActive(34))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000EC, mConnection.Weld);
                        }
                        if (mConnection.IsActive(35))
                        {
                            Reporter.Value(ENStrings.LABEL_CAR_00000001, mConnection.WeldSize.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(36))
                        {
                            // The group type is written as its Description text.
                            Reporter.Value(ENStrings.LABEL_CAR_00000002, mConnection.WeldGroupType.Description());
                        }
                        if (mConnection.IsActive(37))
                        {
                            // Booleans print through ToYesNoString.
                            Reporter.Value(ENStrings.LABEL_CAR_00000003, mConnection.ShearResistedForAlignedElementsOnly.ToYesNoString());
                        }
                        if (mConnection.IsActive(38))
                        {
                            // The three fillet weld sizes are written in D, B, A order under
                            // indexes 38, 39 and 40.
                            Reporter.Value(ENStrings.LABEL_CAR_00000004, mConnection.FilletGroupWeldSizeD.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(39))
                        {
                            Reporter.Value(ENStrings.LABEL_CAR_00000005, mConnection.FilletGroupWeldSizeB.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(40))
                        {
                            Reporter.Value(ENStrings.LABEL_CAR_00000006, mConnection.FilletGroupWeldSizeA.ToUnitSystem().ToSmartString());
                        }
                    }
                    // Closes the single weld subsection; the next two calls close the untitled
                    // level and the section title.
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
        }
    }
}
