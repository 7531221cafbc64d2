/*
 * Writes a connection's input data as a titled report through an IDataReporterCallback, reading
 * from a WebCoverPlateCS connection and a CSShearPlateJoint stored at construction. Run builds
 * three top-level sections from TitleBegin/TitleEnd pairs nested three deep, and places each Value
 * entry inside the innermost open title. Most connection values are written only when
 * mConnection.IsActive reports their index as active, so a skipped value leaves its title open but
 * empty. The joint's description and plate dimension are written without that check.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport and keeps no state beyond the two references, so each call
    /// to Run reports their current values.
    /// </summary>
    public class WebCoverPlateCS_Report : ConnectionDesignFramework.Reports.IConnectionDataReport
	{

        /// <summary>
        /// Supplies almost every reported value, and the IsActive checks that decide which of them
        /// are written.
        /// </summary>
        private WebCoverPlateCS mConnection;
        /// <summary>
        /// Supplies only the description and the plate dimension in the third section.
        /// </summary>
        private CSShearPlateJoint mJoint;

        /// <summary>
        /// Stores both references as given; nothing is read from them until Run.
        /// </summary>
        public WebCoverPlateCS_Report(WebCoverPlateCS Connection, CSShearPlateJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Every TitleBegin needs a matching TitleEnd, in order; each of the three top-level
        /// sections returns to depth zero, and a missing or extra TitleEnd would move every later
        /// entry under the wrong parent.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            // The unlabeled level keeps this section at the same three-level depth as the others,
            // without a label of its own.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // This picture is written on every run, unlike the IsActive-guarded values.
            Reporter.Bitmap(string.Empty, "ISWebCoverPlateBoltedCS.bmp");
            Reporter.TitleEnd();
            // Opened and closed with nothing inside, so only the heading is emitted.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            // IsActive is asked with a fixed index per input; on false the entry is skipped and
            // the open title simply has one entry fewer.
            if (mConnection.IsActive(8))
            {
                // Plain quantities go straight to ToSmartString, while lengths below pass through
                // ToUnitSystem first so they appear in the current unit system.
                Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
            }

            Reporter.TitleEnd();
            // Closes the unlabeled level and then the first section, returning to depth zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A5);
            if (mConnection.IsActive(10))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The two subsections here share one parent and reuse identical inner labels, so only
            // the subsection title tells their entries apart.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000012B);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(11))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.TopColumnSection);
            }

            if (mConnection.IsActive(12))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.TopColumnPlateMaterial);
            }

            if (mConnection.IsActive(13))
            {
                // Enumerated settings are turned into text through LanguageReport.Description
                // rather than ToString.
                Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.TopColumnFlangePosition));
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000012C);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(14))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BotColumnSection);
            }

            if (mConnection.IsActive(15))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BotColumnPlateMaterial);
            }

            if (mConnection.IsActive(16))
            {
                Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.BottomColumnFlangePosition));
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000015D);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // Written without an IsActive check, so every report carries the joint's description
            // and this dimension.
            Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.Description);
            // The joint dimension is passed through Quantity.FromSample with a parsed "0 mm"
            // sample, then given the same ToUnitSystem and ToSmartString formatting as the
            // connection's lengths.
            Reporter.Value(ISStrings.LABEL_SER_000000D3, Quantity.FromSample(mJoint.PlateLongitudinalDimension, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000118, mConnection.LPlateTp.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(18))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.LPlateMaterial);
            }

            if (mConnection.IsActive(19))
            {
                // Booleans are rendered as text with ToYesNoString.
                Reporter.Value(ISStrings.LABEL_SER_0000014B, mConnection.SymmetricalConnection.ToYesNoString());
            }

            if (mConnection.IsActive(20))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000014C, mConnection.PlateNp.ToYesNoString());
            }

            // Closes the plate group so the two bolt groups that follow open as its siblings at
            // depth three.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000129);
            if (mConnection.IsActive(21))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.LMemberPlateBoltsBolt);
            }

            if (mConnection.IsActive(22))
            {
                // Counts are formatted with ToString, with no unit conversion.
                Reporter.Value(ISStrings.LABEL_SER_0000012D, mConnection.LMemberPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive(23))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000011D, mConnection.LMemberPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000011F, mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(25))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000011E, mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(26))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000172, mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(27))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000173, mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(28))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000162, mConnection.efL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(29))
            {
                // These last four labels recur in the next group for its own values; only the
                // group title opened before each set distinguishes them.
                Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.LPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(30))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.LPlateBoltsBoltVertSlot));
            }

            if (mConnection.IsActive(31))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000119, LanguageReport.Description(mConnection.LmemberPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(32))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000011A, LanguageReport.Description(mConnection.LmemberPlateBoltsBoltVertSlot));
            }

            Reporter.TitleEnd();
            // Mirrors the previous group entry for entry, with indices 33 to 44 in place of 21 to
            // 32; the labels differ only for the two counts, the two spacings and the Lev, Leh and
            // ef entries.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000012A);
            if (mConnection.IsActive(33))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.RMemberPlateBoltsBolt);
            }

            if (mConnection.IsActive(34))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000012E, mConnection.RMemberPlateBoltsNcol.ToString());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000123, mConnection.RMemberPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(36))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000125, mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(37))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000124, mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(38))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000174, mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(39))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000175, mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(40))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000167, mConnection.efR.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(41))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.RPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(42))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.RPlateBoltsBoltVertSlot));
            }

            if (mConnection.IsActive(43))
            {
                Reporter.Value(ISStrings.LABEL_SER_00000119, LanguageReport.Description(mConnection.RmemberPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(44))
            {
                Reporter.Value(ISStrings.LABEL_SER_0000011A, LanguageReport.Description(mConnection.RmemberPlateBoltsBoltVertSlot));
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the third section, so the callback is back at depth zero when Run returns.
            Reporter.TitleEnd();
        }

    }
}
