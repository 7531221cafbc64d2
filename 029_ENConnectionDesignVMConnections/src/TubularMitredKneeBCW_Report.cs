/*
 * Writes a fixed, nested report of a mitred knee connection's inputs to an IDataReporterCallback,
 * driven only by state read from the connection object. Four top-level sections are emitted in
 * order: images and a stiffening option, three empty headings, member details, then plate and weld
 * details. Rows appear only when the connection reports the numbered field active, and every
 * TitleBegin is closed by a matching TitleEnd.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Read-only report: Run writes to the reporter and modifies neither the connection nor the
    /// joint.
    /// </summary>
    public class TubularMitredKneeBCW_Report : IConnectionDataReport
    {
        private readonly TubularMitredKneeBCW mConnection;
        /// <summary>
        /// Kept from the constructor; Run reads nothing from it.
        /// </summary>
        private readonly HSSMitredKneeJoint mJoint;

        public TubularMitredKneeBCW_Report(TubularMitredKneeBCW Connection, HSSMitredKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Sections must stay balanced. In the first, the opens at 175, 177 and 179 reach depth 3,
        /// and 207 and 208 bring it back to 0; an unmatched open would nest all later output.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // Each visibility check stands alone, so zero, one or several images may be written
            // here.
            if (mConnection.ASHSSMitredStiffenedCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredStiffenedCirc.bmp");
            }
            if (mConnection.ASHSSMitredStiffenedRect_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredStiffenedRect.bmp");
            }
            if (mConnection.ASHSSMitredUnstiffenedCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredUnstiffenedCirc.bmp");
            }
            if (mConnection.ASHSSMitredUnstiffenedRect_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredUnstiffenedRect.bmp");
            }
            Reporter.TitleEnd();

            // Heading only, closed at once with no rows.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
            // An inactive field drops just its row, while the enclosing heading is still written.
            if (mConnection.IsActive(2))
            {
                Reporter.Value(ENStrings.LABEL_CAR_0000000D, mConnection.IncludeStiffeningPlate.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);

            // The untitled level groups three empty sub-headings, closed again by 223 and 224.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            if (mConnection.IsActive(35))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
            }
            if (mConnection.IsActive(36))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamMaterial);
            }
            if (mConnection.IsActive(37))
            {
                // The angle is formatted directly without a unit-system conversion.
                Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.BeamSlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(ENStrings.LABEL_SER_00000005, mConnection.BeamRotation.Description());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Opened at depth 1 inside the section from 226; 263 closes that section.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            if (mConnection.IsActive(39))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);
            }
            if (mConnection.IsActive(40))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportMaterial);
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_CAR_0000000D);
            if (mConnection.IsActive(41))
            {
                Reporter.Value(ENStrings.LABEL_CAR_0000000E, mConnection.PlateMaterial);
            }
            if (mConnection.IsActive(42))
            {
                // ToUnitSystem runs before formatting, so plate and weld sizes print in the active
                // unit system.
                Reporter.Value(ENStrings.LABEL_CAR_0000000F, mConnection.PlateLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(43))
            {
                Reporter.Value(ENStrings.LABEL_CAR_00000010, mConnection.PlateWidth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(44))
            {
                Reporter.Value(ENStrings.LABEL_CAR_00000011, mConnection.PlateThickness.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000091);
            if (mConnection.IsActive(45))
            {
                Reporter.Value(ENStrings.LABEL_SCR_00000155, mConnection.Weld);
            }
            if (mConnection.IsActive(46))
            {
                Reporter.Value(ENStrings.LABEL_SCR_0000014F, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Final close, leaving the reporter at top level when Run returns.
            Reporter.TitleEnd();
        }
    }
}
