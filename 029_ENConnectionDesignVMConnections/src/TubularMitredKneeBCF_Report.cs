/*
 * Writes a fixed, nested report of a mitred knee connection's inputs to an IDataReporterCallback,
 * driven only by state read from the connection object. Run opens four top-level sections in turn,
 * with headings, optional images and labelled values. Each value row is written only when the
 * connection reports its numbered field active. Every TitleBegin has a matching TitleEnd, so the
 * reporter returns to top level after each section.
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
    /// Read-only report over an existing connection: Run writes to the reporter and changes neither
    /// the connection nor the joint.
    /// </summary>
    public class TubularMitredKneeBCF_Report : IConnectionDataReport
    {
        private readonly TubularMitredKneeBCF mConnection;
        /// <summary>
        /// Kept from the constructor; Run reads nothing from it.
        /// </summary>
        private readonly HSSMitredKneeJoint mJoint;

        public TubularMitredKneeBCF_Report(TubularMitredKneeBCF Connection, HSSMitredKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Nesting depth must be balanced per section. In the first, the opens at 24, 26 and 28
        /// reach depth 3, each sibling heading closes back to 2, and 56 and 57 return to 0; a
        /// missing TitleEnd would nest every later section inside this one.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);

            // An untitled level groups the sub-sections below without printing a heading of its
            // own.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // The four visibility checks are independent, so this block can emit no image, one
            // image or several, depending on the connection's answers.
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

            // Opened and closed at once, so only the heading appears, with no rows under it.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
            // When IsActive returns false the row is left out but the surrounding heading is still
            // written; the same pattern holds for every numbered check below.
            if (mConnection.IsActive(2))
            {
                Reporter.Value(ENStrings.LABEL_CAR_0000000D, mConnection.IncludeStiffeningPlate.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The second section has three empty sub-headings under an untitled level, balanced by
            // 72 and 73.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);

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
                // The angle is formatted as stored; unlike the plate and weld sizes, no
                // ToUnitSystem conversion comes before ToSmartString.
                Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.BeamSlopeAngle.ToSmartString());
            }
            if (mConnection.IsActive(38))
            {
                Reporter.Value(ENStrings.LABEL_SER_00000005, mConnection.BeamRotation.Description());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Still at depth 1 inside the section opened at 75; 112 closes that section after this
            // sub-section's two levels close.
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

            // The final section lists plate and weld details, each under its own heading at depth
            // 3.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(ENStrings.LABEL_CAR_0000000D);
            if (mConnection.IsActive(41))
            {
                Reporter.Value(ENStrings.LABEL_CAR_0000000E, mConnection.PlateMaterial);
            }
            if (mConnection.IsActive(42))
            {
                // Lengths are converted to the active unit system before formatting, so the
                // printed number follows the user's units.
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
            // Closes the last section, leaving the reporter at top level when Run returns.
            Reporter.TitleEnd();
        }
    }
}
