/*
 * Writes the input summary of a weld group connection into an IDataReporterCallback as nested
 * titled sections, each opened by TitleBegin and closed by a matching TitleEnd. Every picture and
 * value row is conditional. The diagrams depend on the connection's *_Visible checks, and the data
 * rows depend on IsActive with indices that rise from 2 to 9. Values are turned into display text
 * by type: enums go through LanguageReport.Description, booleans through ToYesNoString, quantities
 * through ToUnitSystem then ToSmartString, and the weld string is passed as it is.
 */
using ASConnectionDesign.Connections;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesignVM.Connections
{
    public class WeldGroup_Report : IConnectionDataReport
    {
        private readonly WeldGroup mConnection;
        private readonly WeldGroupJoint mJoint;

        /// <summary>
        /// Only stores its arguments; nothing is read or checked until Run.
        /// </summary>
        public WeldGroup_Report(WeldGroup Connection, WeldGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The order of calls is the report layout, so moving any TitleBegin or TitleEnd moves rows
        /// into another section. Each top section nests three deep, with an empty-named middle
        /// level, and closes with three TitleEnd calls, so the nesting ends where it began.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000058);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000054);
            // Each diagram has its own independent if, so zero, one or several images can be
            // emitted, depending on how many visibility checks return true; nothing here limits
            // the output to one.
            if (mConnection.LineWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "LineWeldGroupAS-NZS.bmp");
            if (mConnection.DoubleLineWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "DoubleLineWeldGroupAS-NZS.bmp");
            if (mConnection.ChannelsToeToToeVertWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "ChannelsToeToToeVertWeldGroupAS-NZS.bmp");
            if (mConnection.ChannelsToeToToeHorzWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "ChannelsToeToToeHorzWeldGroupAS-NZS.bmp");
            if (mConnection.ChannelsUnequalFlangesWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "ChannelsUnequalFlangesWeldGroupAS-NZS.bmp");
            if (mConnection.ChannelsWithLipsWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "ChannelsWithLipsWeldGroupAS-NZS.bmp");
            if (mConnection.RectangleWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "RectangleWeldGroupAS-NZS.bmp");
            if (mConnection.ISectionWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "ISectionWeldGroupAS-NZS.bmp");
            if (mConnection.CircularWeldGroupAS_NZS_Visible())
                Reporter.Bitmap(string.Empty, "CircularWeldGroupAS-NZS.bmp");
            Reporter.TitleEnd();
            // This title is opened and closed with nothing between, so it always appears as an
            // empty section.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004E);
            // When IsActive is false the row is left out entirely rather than printed blank.
            if (mConnection.IsActive(2))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000022, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WeldCategory));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Three ends here close the depth-three, empty-named and top titles, returning to the
            // outer level before the second block opens.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_CAR_0000000A);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000054);
            if (mConnection.IsActive(3))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004B, mConnection.Weld);
            // Sizes are converted to the current unit system before formatting. A raw stored value
            // would print in its stored unit instead.
            if (mConnection.IsActive(4))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000205, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(5))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_CAR_00000006, ASConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.WeldGroupType));
            if (mConnection.IsActive(6))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_CAR_00000012, mConnection.ShearResistedForAlignedElementsOnly.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_CAR_00000009, mConnection.FilletGroupWeldSizeD.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_CAR_00000008, mConnection.FilletGroupWeldSizeB.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_CAR_00000007, mConnection.FilletGroupWeldSizeA.ToUnitSystem().ToSmartString());
            // Closes the three titles opened at the start of this block; all rows of the block are
            // emitted at depth three.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
