/*
 * Writes the input report for a single-plate connection through an IDataReporterCallback, reading
 * every value from the connection and joint held since construction. Run emits three top-level
 * titled sections in a fixed order. The first holds up to three pictures. The second holds the
 * Beam*, Setback, angle, eccentricity and Support* values. The third holds the joint description
 * and the plate, bolt and weld values. Every row except the joint description is gated by the
 * connection's IsActive, and every TitleBegin is matched by a TitleEnd, so the sections nest and
 * close cleanly.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using System.Runtime.CompilerServices;

namespace GBConnectionDesignVM.Connections
{
    public class SPlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every reported value except the joint description, plus the IsActive and
        /// *_Visible tests that decide which rows and pictures appear.
        /// </summary>
        private readonly SPlateBCF mConnection;

        /// <summary>
        /// Read only for its Description, the first row of the plate section.
        /// </summary>
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Stores both references as given; nothing is read until Run.
        /// </summary>
        public SPlateBCF_Report(SPlateBCF Connection, SinglePlateJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// The order of calls is the order of the output. Each section opens nested titles and
        /// closes them innermost first, so moving a TitleEnd changes which rows fall under which
        /// heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            // An empty title still opens a nesting level, which stays open until the
            // second-to-last TitleEnd of this section.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // The three visibility tests are separate ifs rather than else-if, so zero, one or
            // several bitmaps may be written.
            if (this.mConnection.CnxSinglePlateColFlange_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxSinglePlateColFlange.bmp");
            }
            if (this.mConnection.CnxSinglePlateColFlangeHSSRect_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxSinglePlateColFlangeHSSRect.bmp");
            }
            if (this.mConnection.CnxSinglePlateColFlangeHSSCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxSinglePlateColFlangeHSSCirc.bmp");
            }
            Reporter.TitleEnd();
            // This title and the next are opened and closed at once, so each appears with no rows
            // beneath it.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B);
            Reporter.TitleEnd();
            // Closes the empty-named level first, then the section's top title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            // IsActive takes a fixed index per row, running 5 to 10 here and 11 to 32 further
            // down. A row whose index is inactive is omitted entirely rather than shown blank.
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
                // Lengths pass through ToUnitSystem before formatting. The two angles below skip
                // that step and are formatted with DataType.TubeSize instead.
                Reporter.Value(GBStrings.LABEL_RCL_00000053, this.mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(8))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000050, this.mConnection.SkewAngle.ToSmartString(DataType.TubeSize));
            }
            if (this.mConnection.IsActive(9))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000051, this.mConnection.SlopeAngle.ToSmartString(DataType.TubeSize));
            }
            if (this.mConnection.IsActive(10))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000052, this.mConnection.ConnEcc.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes the first subsection; the next TitleBegin opens a sibling under the same
            // top-level title.
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
            if (this.mConnection.IsActive(11))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000054, this.mConnection.SupportSection);
            }
            if (this.mConnection.IsActive(12))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000055, this.mConnection.SupportPlateMaterial);
            }
            if (this.mConnection.IsActive(13))
            {
                // ColumnEnd is written as a yes/no string rather than as a unit value.
                Reporter.Value(GBStrings.LABEL_RCL_00000056, this.mConnection.ColumnEnd.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000014E);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // This row has no IsActive test, so the joint description is always written.
            Reporter.Value(GBStrings.LABEL_RCL_0000001A, this.mJoint.Description);
            if (this.mConnection.IsActive(14))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000007C, this.mConnection.plateTp.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(15))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, this.mConnection.PlateMaterial);
            }
            if (this.mConnection.IsActive(16))
            {
                // Choice-type values such as PosC and the four bolt settings are turned into text
                // through LanguageReport.Description.
                Reporter.Value(GBStrings.LABEL_RCL_0000012E, LanguageReport.Description(this.mConnection.PosC));
            }
            if (this.mConnection.IsActive(17))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005C, this.mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(18))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, this.mConnection.Bolt);
            }
            if (this.mConnection.IsActive(19))
            {
                // Row and column counts use plain ToString with no unit conversion.
                Reporter.Value(GBStrings.LABEL_RCL_00000060, this.mConnection.Nrow.ToString());
            }
            if (this.mConnection.IsActive(20))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000014A, this.mConnection.Ncol.ToString());
            }
            if (this.mConnection.IsActive(21))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000061, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(22))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000062, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(23))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000063, this.mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(24))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000064, this.mConnection.Leh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(25))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000014B, this.mConnection.A.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(26))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000014C, this.mConnection.DistXCgP.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(27))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CB, LanguageReport.Description(this.mConnection.PlateBoltsHT));
            }
            if (this.mConnection.IsActive(28))
            {
                Reporter.Value(GBStrings.LABEL_RCL_000000CC, LanguageReport.Description(this.mConnection.PlateBoltsVertSlot));
            }
            if (this.mConnection.IsActive(29))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000065, LanguageReport.Description(this.mConnection.BeamPlateBoltsHT));
            }
            if (this.mConnection.IsActive(30))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000066, LanguageReport.Description(this.mConnection.BeamPlateBoltsVertSlot));
            }
            if (this.mConnection.IsActive(31))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000086, this.mConnection.Weld);
            }
            if (this.mConnection.IsActive(32))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000014D, this.mConnection.WeldSize.ToUnitSystem().ToSmartString());
            }
            // These three ends balance the three opening calls of this section, so no title is
            // left open when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
