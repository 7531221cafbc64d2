/*
 * Writes a nested, titled report of an end plate connection's settings and of the sized joint to a
 * reporter callback. The constructor stores the connection and the joint, and Run then emits fixed
 * sections in order: configuration, connected member (with the connecting member nested inside
 * it), and connecting plate. Each section is opened with TitleBegin and closed with a matching
 * TitleEnd. Most rows appear only when the connection reports their numbered field as active. The
 * plate description, its length and width, and its bolt column count are read from the joint, not
 * the connection.
 */
using System;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Report source for the end plate connection; it holds no state beyond the two references and
    /// can be run more than once.
    /// </summary>
    public class EndPlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the input values and of the IsActive and visibility checks that decide which
        /// rows are written.
        /// </summary>
        private readonly EndPlateBCW mConnection;
        /// <summary>
        /// Source of the sized plate data: description, length, width and support column count.
        /// </summary>
        private readonly SimpleEndPlateJoint mJoint;

        /// <summary>
        /// Only stores the references; nothing is checked here, so a null argument fails only when
        /// Run dereferences it.
        /// </summary>
        public EndPlateBCW_Report(EndPlateBCW Connection, SimpleEndPlateJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin below is matched by a TitleEnd, so depth returns to zero after each
        /// top-level section; adding a row means placing it between the right pair, and an
        /// unbalanced edit shifts every later section's nesting.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); // Config
            // An untitled level is opened so the subsections below sit one level deeper under the
            // configuration title; the two TitleEnd calls after the corrosion block close this
            // level and then the configuration title.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // "Base"
            Reporter.Bitmap(string.Empty, "ASFlexibleEndPlate.bmp");
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); // "Welds"
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // "Corrosion"
            // A row whose index is not active is left out entirely rather than written blank;
            // indices rise from 2 to 43 through the method, skipping values such as 4 to 6.
            if (mConnection.IsActive(2))
                Reporter.Value(ASStrings.LABEL_SER_0000001F/*"Edge"*/            , LanguageReport.Description(mConnection.EdgeType));
            if (mConnection.IsActive(3))
                Reporter.Value(ASStrings.LABEL_SER_00000020/*"Exposed"*/         , mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(ASStrings.LABEL_SER_00000022/*"Environment"*/     , LanguageReport.Description(mConnection.WeldCategory));
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // This title stays open until after the connecting member block, so the connecting
            // member is reported as a sibling of the member section inside it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059); // "Connected Member"
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C); // "Member"
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // "Analytical Components"

            if (mConnection.IsActive(8))
                Reporter.Value(ASStrings.LABEL_SER_00000076/*"Size"*/            , mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(ASStrings.LABEL_SER_00000033/*"Material"*/        , mConnection.BeamPlateMaterial);

            if (mConnection.IsActive(10))
                Reporter.Value(ASStrings.LABEL_SER_000000BD/*"Length"*/          , mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(ASStrings.LABEL_SER_00000025/*"Skew Angle"*/      , mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(ASStrings.LABEL_SER_00000026/*"Slope Angle"*/     , mConnection.SlopeAngle.ToSmartString());

            if (mConnection.IsActive(13))
                Reporter.Value(ASStrings.LABEL_SER_00000027/*"Connection Offset"*/, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(ASStrings.LABEL_SER_00000029/*"Flange Position"*/ , LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(15))
                Reporter.Value(ASStrings.LABEL_SER_00000218/*"Rotation"*/        , LanguageReport.Description(mConnection.Rotation));
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051); // "Connection Details"
            // The three cope checks are independent, so the number of cope drawings written
            // follows however many of these visibility methods return true.
            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");

            if (mConnection.IsActive(16))
                Reporter.Value(ASStrings.LABEL_SER_0000002A/*"End Setback"*/     , mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(ASStrings.LABEL_SER_0000002B/*"Top Flange Cope"*/ , mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(ASStrings.LABEL_SER_0000002C/*"Bottom Setback"*/  , mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(ASStrings.LABEL_SER_0000002D/*"Bottom Flange Cope"*/, mConnection.Cb.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Opened while the connected member title is still open, at the same depth as the
            // member title, so it is nested under connected member.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005); // "Connecting Member"
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // "Analytical Component"

            if (mConnection.IsActive(20))
                Reporter.Value(ASStrings.LABEL_SER_00000076/*"Size"*/            , mConnection.SupportSection);
            if (mConnection.IsActive(21))
                Reporter.Value(ASStrings.LABEL_SER_00000033/*"Material"*/        , mConnection.SupportPlateMaterial);

            if (mConnection.IsActive(22))
                Reporter.Value(ASStrings.LABEL_SER_00000030/*"Column Connection"*/, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(23))
                Reporter.Value(ASStrings.LABEL_SER_00000029/*"Flange Position"*/ , LanguageReport.Description(mConnection.SupportFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // The connecting plate section repeats the configuration layout: a title, an untitled
            // level, then titled subsections.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000000CA); // "Connecting Plate"
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // "Base"
            // The joint description is always written; no activity check guards it.
            Reporter.Value(ASStrings.LABEL_SER_00000076/*"Size"*/                , mJoint.Description);
            if (mConnection.EndPlateLength_Visible())
                Reporter.Value(ASStrings.LABEL_SER_00000126/*"Length"*/, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.EndPlateWidth_Visible())
                Reporter.Value(ASStrings.LABEL_SER_00000127/*"Width"*/, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(24))
                Reporter.Value(ASStrings.LABEL_SER_000000C1/*"Plate Type"*/        , LanguageReport.Description(mConnection.PlateType));
            if (mConnection.IsActive(25))
                Reporter.Value(ASStrings.LABEL_SER_00000118/*"Full Depth"*/        , mConnection.FullDepthEndPlate.ToYesNoString());
            if (mConnection.IsActive(26))
                Reporter.Value(ASStrings.LABEL_SER_00000119/*"Thickness"*/         , mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(ASStrings.LABEL_SER_00000033/*"Material"*/          , mConnection.EndPlateMaterial);
            if (mConnection.IsActive(28))
                Reporter.Value(ASStrings.LABEL_SER_0000011A/*"Flush Extension"*/   , mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055); // "Layout"
            if (mConnection.IsActive(29))
                Reporter.Value(ASStrings.LABEL_SER_0000011B/*"Vertical Position"*/, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(30))
                Reporter.Value(ASStrings.LABEL_SER_00000209/*"Bolt - Top Flange Distance"*/, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(ASStrings.LABEL_SER_00000045/*"Plate Reinforcement"*/, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(32))
                Reporter.Value(ASStrings.LABEL_SER_0000011D/*"Reinforcement Size"*/, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056); // "Bolt Group 1"
            if (mConnection.IsActive(33))
                Reporter.Value(ASStrings.LABEL_SER_0000003A/*"Bolt Diameter"*/   , mConnection.Bolt);
            // The column count is always written, taken from the joint and formatted with plain
            // ToString; the row count below comes from the connection and is guarded.
            Reporter.Value(ASStrings.LABEL_SER_00000128/*"Number of Columns"*/, mJoint.EndPlateSupportNcol.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(ASStrings.LABEL_SER_0000011E/*"Number of Rows"*/  , mConnection.Nrow.ToString());
            // Spacings and edge distances are lengths, so each goes through ToUnitSystem before
            // formatting.
            if (mConnection.IsActive(35))
                Reporter.Value(ASStrings.LABEL_SER_0000011F/*"Horizontal Spacing"*/, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(ASStrings.LABEL_SER_00000120/*"Bolt - Inner Flange Distance"*/, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(ASStrings.LABEL_SER_00000121/*"Vertical Spacing"*/, mConnection.SpaV.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(38))
                Reporter.Value(ASStrings.LABEL_SER_00000122/*"Horizontal Edge Distance"*/, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39))
                Reporter.Value(ASStrings.LABEL_SER_00000123/*"Vertical Edge Distance"*/, mConnection.Leh.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(40))
                Reporter.Value(ASStrings.LABEL_SER_00000049/*"Beam Plate Holes"*/, LanguageReport.Description(mConnection.SupportPlateBoltHT));
            if (mConnection.IsActive(41))
                Reporter.Value(ASStrings.LABEL_SER_0000004A/*"Vertical Slots"*/  , LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
            if (mConnection.IsActive(42))
                Reporter.Value(ASStrings.LABEL_SER_00000124/*"Connecting Plate Holes"*/, LanguageReport.Description(mConnection.EndPlateBoltHT));
            if (mConnection.IsActive(43))
                Reporter.Value(ASStrings.LABEL_SER_00000125/*"Vertical Slots"*/   , LanguageReport.Description(mConnection.EndPlateBoltVertSlot));
            Reporter.TitleEnd();

            // Closes the untitled level and then the connecting plate title, bringing the depth
            // back to zero at the end of the report.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
