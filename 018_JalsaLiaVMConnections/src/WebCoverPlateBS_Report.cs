/*
 * Writes the data report for a connection that joins a left and a right member through plates and
 * two bolt groups, reading inputs from the connection and the joint given to the constructor. Run
 * emits three top-level sections through the reporter callback: a picture section, a member
 * section with general, left and right member data, and a joint section with plate data followed
 * by the left and right bolt groups. Headings nest through TitleBegin and TitleEnd calls that must
 * stay balanced. Every value except the joint description is written only when the connection's
 * IsActive check passes for its index, numbered 5 through 39 in output order.
 */
using JalsaLia.LanguageStrings;
using JalsaLia.Connections;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using General.Core;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Keeps no state beyond the two references, so Run reads the current values each time it is
    /// called.
    /// </summary>
    public class WebCoverPlateBS_Report : IConnectionDataReport
    {
        private readonly WebCoverPlateBS mConnection;
        private readonly BSShearPlateJoint mJoint;

        /// <summary>
        /// Both references are stored as given, and Run dereferences each of them, so both must be
        /// non-null before Run is called.
        /// </summary>
        public WebCoverPlateBS_Report(WebCoverPlateBS Connection, BSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // The depth rises to three here. The picture subsection holds the bitmap, and the next
            // three headings are opened and closed at once, so they appear with no content under
            // them.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // The empty first argument gives the image no caption, and the file name is passed to
            // the reporter unchanged.
            Reporter.Bitmap(string.Empty, "CnxWebCoverPlateBoltedBS.bmp");
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
            Reporter.TitleEnd();
            // These two calls close the empty-titled level and the first top-level section,
            // bringing the depth back to zero before the next section opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003F);
            // Each IsActive index gates exactly one value. If lines are reordered, each index must
            // stay with its value, or fields will show or hide under the wrong conditions.
            if (mConnection.IsActive(5))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000007D, mConnection.CenteredMembers.ToYesNoString());
            }

            if (mConnection.IsActive(6))
            {
                // Lengths are converted with ToUnitSystem and then formatted with ToSmartString.
                // Counts use ToString, options use Description and flags use ToYesNoString.
                // Sections and materials are passed straight through.
                Reporter.Value(BSStrings.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000008);
            // Both member subsections open under the same LABEL_SCR_00000072 heading, so only the
            // outer heading tells left from right.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(7))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000103, mConnection.LMemberSection);
            }

            if (mConnection.IsActive(8))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000104, mConnection.LMemberPlateMaterial);
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000006);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(9))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000105, mConnection.RMemberSection);
            }

            if (mConnection.IsActive(10))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000106, mConnection.RMemberPlateMaterial);
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_JOA_0000000B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // The joint description is the only value in this report written without an IsActive
            // check.
            Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description);
            if (mConnection.IsActive(11))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000019, mConnection.PlateTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(12))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000001A, mConnection.LPlateMaterial);
            }

            if (mConnection.IsActive(13))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000107, mConnection.SymmetricalConnection.ToYesNoString());
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000AF, mConnection.PosC.Description());
            }

            if (mConnection.IsActive(15))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000064, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // The right bolt group below repeats this block with the matching R-prefixed
            // properties and the same value labels, so a change here needs the same change there
            // to keep the two groups alike.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000109);
            if (mConnection.IsActive(16))
            {
                Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.LMemberPlateBoltsBolt);
            }

            if (mConnection.IsActive(17))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000066, mConnection.LMemberPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive(18))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000067, mConnection.LMemberPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(19))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000068, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(20))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000069, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(21))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006A, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(22))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006B, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(23))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006C, mConnection.LMemberPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006D, mConnection.LMemberPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(25))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002A, mConnection.LPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(26))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002B, mConnection.LPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(27))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000108, mConnection.efL.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Right-group indices 28 to 39 line up one for one with the left group's 16 to 27, an
            // offset of twelve. For example, Ncol is 17 on the left and 29 on the right.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000010A);
            if (mConnection.IsActive(28))
            {
                Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.RMemberPlateBoltsBolt);
            }

            if (mConnection.IsActive(29))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000066, mConnection.RMemberPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive(30))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000067, mConnection.RMemberPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(31))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000068, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(32))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000069, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(33))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006A, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(34))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006B, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006C, mConnection.RMemberPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(36))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000006D, mConnection.RMemberPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(37))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002A, mConnection.RPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(38))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002B, mConnection.RPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(39))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000108, mConnection.efR.ToUnitSystem().ToSmartString());
            }

            // Closes the right bolt group, the empty-titled level and the joint section, so the
            // depth ends at zero, as it was on entry.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
