/*
 * Writes the input data of a plate connection between a left and a right member to a report
 * through the IDataReporterCallback passed to Run. The connection and joint kept by the
 * constructor are read only when Run executes. Every value except the joint description is gated
 * by the connection's IsActive for its numeric index, and the indexes run from 4 to 40 in
 * ascending order. Run emits three top-level titled sections: illustrations; member data with a
 * general group and left and right member subsections; and plate data with general items followed
 * by left and right blocks. Those blocks mirror each other, with indexes offset by twelve.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    public class SPlateBSBS_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every reported value, plus the IsActive checks and the two bitmap visibility
        /// checks.
        /// </summary>
        private readonly SPlateBSBS mConnection;
        /// <summary>
        /// Used only for its Description.
        /// </summary>
        private readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Keeps both references as given, without null checks.
        /// </summary>
        public SPlateBSBS_Report(SPlateBSBS Connection, BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Titles nest by call order, not by the braces. Each TitleBegin needs a matching TitleEnd,
        /// and several sections below close further out than their braces suggest.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
                    // The two bitmap checks are independent, so the first heading can hold both
                    // images, one of them, or none.
                    if (mConnection.CnxBSPlateB_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "CnxBSPlateB.bmp");
                    }
                    if (mConnection.CnxBSPlateW_Visible())
                    {
                        Reporter.Bitmap(string.Empty, "CnxBSPlateW.bmp");
                    }
                    Reporter.TitleEnd();

                    // This heading and the next are opened and closed with nothing written between
                    // them.
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Member-data section; it stays open through the general group and both member
            // subsections and is closed by the last of the three consecutive TitleEnd calls after
            // the right member.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008D);
                    if (mConnection.IsActive(4))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000073, mConnection.CenteredMembers.ToYesNoString());
                    }
                    if (mConnection.IsActive(5))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000053, mConnection.Setback.ToUnitSystem().ToSmartString());
                    }
                }
                // These two ends close only the heading and the untitled group; the member-data
                // title remains open for the left and right subsections.
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Left member subsection with items 6 and 7; the right one that follows uses items 8
            // and 9 under the same inner heading.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000137);
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                if (mConnection.IsActive(6))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000129, mConnection.LMemberSection);
                }
                if (mConnection.IsActive(7))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000012A, mConnection.LMemberPlateMaterial);
                }
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000138);
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);
                if (mConnection.IsActive(8))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000012B, mConnection.RMemberSection);
                }
                if (mConnection.IsActive(9))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000012C, mConnection.RMemberPlateMaterial);
                }
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This third end closes the member-data section.
            Reporter.TitleEnd();

            // Plate section: a general heading with items 10 to 16, then the left and right
            // blocks, all inside the same untitled group.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000139);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
                    // Written without an IsActive check, so it always appears in the plate
                    // section.
                    Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.Description);
                    if (mConnection.IsActive(10))
                    {
                        // PlateTp is reported once for the connection and has no per-side
                        // counterpart in the blocks below.
                        Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.PlateTp.ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive(11))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_000000DF, mConnection.LPlateMaterial);
                    }
                    if (mConnection.IsActive(12))
                    {
                        // Flags such as SymmetricalConnection and PlateNp go through
                        // ToYesNoString, while PosC goes through LanguageReport.Description.
                        Reporter.Value(GBStrings.LABEL_RCL_0000012D, mConnection.SymmetricalConnection.ToYesNoString());
                    }
                    if (mConnection.IsActive(13))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000012E, LanguageReport.Description(mConnection.PosC));
                    }
                    if (mConnection.IsActive(14))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000005C, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                    }
                    if (mConnection.IsActive(15))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_0000012F, mConnection.PlateNp.ToYesNoString());
                    }
                    if (mConnection.IsActive(16))
                    {
                        Reporter.Value(GBStrings.LABEL_RCL_00000130, mConnection.WeldSetBack.ToUnitSystem().ToSmartString());
                    }
                }
                // Ends only the general heading; the untitled group stays open, so the left and
                // right blocks become its next headings.
                Reporter.TitleEnd();

                // Left block, items 17 to 28, covering bolting, bolt grid, spacing, edge distances
                // and weld data for the left side.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000135);
                if (mConnection.IsActive(17))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000020, LanguageReport.Description(mConnection.LMemberPlateBoltsBolted));
                }
                if (mConnection.IsActive(18))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.LMemberPlateBoltsBolt);
                }
                if (mConnection.IsActive(19))
                {
                    // Bolt counts use plain ToString and skip unit conversion.
                    Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.LMemberPlateBoltsNcol.ToString());
                }
                if (mConnection.IsActive(20))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.LMemberPlateBoltsNrow.ToString());
                }
                if (mConnection.IsActive(21))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(22))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(23))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(24))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(25))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_000000B6, mConnection.LMemberPlateWeldsWeld);
                }
                if (mConnection.IsActive(26))
                {
                    // LMemberPlateWeldsWeldD is formatted with plain ToString, so unlike efL and
                    // WeldSetBack it does not pass through ToUnitSystem.
                    Reporter.Value(GBStrings.LABEL_RCL_00000131, mConnection.LMemberPlateWeldsWeldD.ToString());
                }
                if (mConnection.IsActive(27))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000132, mConnection.efL.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(28))
                {
                    // The last left item has its own label; it is the only item whose label
                    // differs from its right-side counterpart.
                    Reporter.Value(GBStrings.LABEL_RCL_00000133, mConnection.LPlateB.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                // Right block, items 29 to 40, each twelve above its left counterpart. For
                // example, the bolt is item 18 on the left and item 30 here, so any change to one
                // side's order or labels has to be mirrored on the other.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000136);
                if (mConnection.IsActive(29))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000020, LanguageReport.Description(mConnection.RMemberPlateBoltsBolted));
                }
                if (mConnection.IsActive(30))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.RMemberPlateBoltsBolt);
                }
                if (mConnection.IsActive(31))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.RMemberPlateBoltsNcol.ToString());
                }
                if (mConnection.IsActive(32))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.RMemberPlateBoltsNrow.ToString());
                }
                if (mConnection.IsActive(33))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(34))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(35))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(36))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(37))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_000000B6, mConnection.RMemberPlateWeldsWeld);
                }
                if (mConnection.IsActive(38))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000131, mConnection.RMemberPlateWeldsWeldD.ToString());
                }
                if (mConnection.IsActive(39))
                {
                    Reporter.Value(GBStrings.LABEL_RCL_00000132, mConnection.efR.ToUnitSystem().ToSmartString());
                }
                if (mConnection.IsActive(40))
                {
                    // Uses a label distinct from the one on the left block's final item.
                    Reporter.Value(GBStrings.LABEL_RCL_00000134, mConnection.RPlateB.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
            }
            // Closes the untitled group and then the plate section, leaving no title open when Run
            // returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
