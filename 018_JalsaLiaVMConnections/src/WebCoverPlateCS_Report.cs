/*
 * Writes the data report for a connection that joins a top and a bottom column through plates and
 * two bolt groups, using the connection and joint given to the constructor. Run emits a picture
 * section, a member section with a setback value and top and bottom column data, and a joint
 * section with plate data followed by the left and right bolt groups. Headings nest through
 * balanced TitleBegin and TitleEnd calls up to depth three. Each value except the joint
 * description is gated by the connection's IsActive check, with indices 5 through 36 in output
 * order.
 */
using JalsaLia.LanguageStrings;
using JalsaLia.Connections;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using General.Core;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Holds only the two references set at construction, so each Run call reflects the
    /// connection's current values.
    /// </summary>
    public class WebCoverPlateCS_Report : IConnectionDataReport
    {
        private readonly WebCoverPlateCS mConnection;
        private readonly CSShearPlateJoint mJoint;

        /// <summary>
        /// Run dereferences both arguments, so each must be non-null before the report is run.
        /// </summary>
        public WebCoverPlateCS_Report(WebCoverPlateCS Connection, CSShearPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // The picture section is built like the BS report's: one subsection holds the bitmap,
            // and three headings follow with nothing between their open and close calls.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            Reporter.Bitmap(string.Empty, "CnxWebCoverPlateBoltedCS.bmp");
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);
            Reporter.TitleEnd();
            // These calls close the empty-titled level and the first section, leaving the depth at
            // zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003F);
            // IsActive indices belong to this connection type only. Here 5 gates the setback,
            // while in the BS report it gates a different value, so indices cannot be copied
            // between the two reports.
            if (mConnection.IsActive(5))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000DB, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The top and bottom column subsections share the LABEL_SCR_00000072 heading, and only
            // the outer headings set them apart.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000ED);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(6))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000DC, mConnection.TopColumnSection);
            }

            if (mConnection.IsActive(7))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000DD, mConnection.TopColumnPlateMaterial);
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000EE);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(8))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000DE, mConnection.BotColumnSection);
            }

            if (mConnection.IsActive(9))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000DF, mConnection.BotColumnPlateMaterial);
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_JOA_0000000B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);
            // The joint description is written unconditionally, before any gated plate values.
            Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description);
            if (mConnection.IsActive(10))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000019, mConnection.LPlateTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(11))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000001A, mConnection.LPlateMaterial);
            }

            if (mConnection.IsActive(12))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000107, mConnection.SymmetricalConnection.ToYesNoString());
            }

            Reporter.TitleEnd();
            // Left-group indices run from 13 to 24. The right group reuses the same labels with
            // indices 25 to 36, twelve higher for each matching value.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000EB);
            if (mConnection.IsActive(13))
            {
                Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.LMemberPlateBoltsBolt);
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000066, mConnection.LMemberPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive(15))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000010D, mConnection.LMemberPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(16))
            {
                // Here SpaH is written under LABEL_SCR_00000069 and SpaV under LABEL_SCR_00000068,
                // which is the reverse of the BS report's pairing, so labels need checking in any
                // lines copied between the two.
                Reporter.Value(BSStrings.LABEL_SCR_00000069, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(17))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000068, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(18))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000010F, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(19))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000010E, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(20))
            {
                // In this group efL comes before the plate bolt options, while the BS report
                // writes it last, so output order differs between the two reports.
                Reporter.Value(BSStrings.LABEL_SCR_00000110, mConnection.efL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(21))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002A, mConnection.LPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(22))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002B, mConnection.LPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(23))
            {
                // LmemberPlateBoltsBoltHT and its slot partner are separate properties from the
                // LMemberPlateBolts ones above, and they use their own labels, E0 and E1.
                Reporter.Value(BSStrings.LABEL_SCR_000000E0, mConnection.LmemberPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000E1, mConnection.LmemberPlateBoltsBoltVertSlot.Description());
            }

            Reporter.TitleEnd();
            // The right group mirrors the left line for line. For example, Nrow is gated by 15 on
            // the left and by 27 on the right.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000EC);
            if (mConnection.IsActive(25))
            {
                Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.RMemberPlateBoltsBolt);
            }

            if (mConnection.IsActive(26))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000066, mConnection.RMemberPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive(27))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000010D, mConnection.RMemberPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(28))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000069, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(29))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000068, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(30))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000010F, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(31))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000010E, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(32))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000110, mConnection.efR.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(33))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002A, mConnection.RPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(34))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000002B, mConnection.RPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000E0, mConnection.RmemberPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(36))
            {
                Reporter.Value(BSStrings.LABEL_SCR_000000E1, mConnection.RmemberPlateBoltsBoltVertSlot.Description());
            }

            // Closes the right bolt group, the empty-titled level and the joint section, returning
            // the depth to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
