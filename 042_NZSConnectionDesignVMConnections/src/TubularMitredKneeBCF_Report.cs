/*
 * Builds the input summary for a TubularMitredKneeBCF connection through an IDataReporterCallback.
 * It opens three nested titles and adds each visible mitred-knee sketch, then closes two titles.
 * Next it writes a captioned value for each active input ID from 2 to 16 and closes the outer
 * title. The sequence matches TubularMitredKneeBCW_Report line for line; only the connection type
 * differs.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the TubularMitredKneeBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class TubularMitredKneeBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Connection that supplies every sketch check, IsActive answer and value. It is read on
        /// each Run.
        /// </summary>
        private readonly TubularMitredKneeBCF mConnection;
        private readonly HSSMitredKneeJoint mJoint;

        public TubularMitredKneeBCF_Report(TubularMitredKneeBCF Connection, HSSMitredKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the report in one pass with no retained state. Calling it again repeats the
        /// output.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // The four sketch checks are independent, so several sketches, or none, may be added
            // inside the group.
            if (mConnection.ASHSSMitredStiffenedCirc_Visible())
                Reporter.Bitmap(string.Empty, "ASHSSMitredStiffenedCirc.bmp");
            if (mConnection.ASHSSMitredStiffenedRect_Visible())
                Reporter.Bitmap(string.Empty, "ASHSSMitredStiffenedRect.bmp");
            if (mConnection.ASHSSMitredUnstiffenedCirc_Visible())
                Reporter.Bitmap(string.Empty, "ASHSSMitredUnstiffenedCirc.bmp");
            if (mConnection.ASHSSMitredUnstiffenedRect_Visible())
                Reporter.Bitmap(string.Empty, "ASHSSMitredUnstiffenedRect.bmp");
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // WeldCategory, BeamRotation and PlateComponentType are written with ToString() rather
            // than Description(). Their text is whatever those types' ToString returns.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_0000019B, mConnection.IncludeStiffeningPlate.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BeamMaterial);
            // The slope angle is formatted with ToSmartString() alone, with no ToUnitSystem() call
            // or DataType argument, unlike the plate dimensions and weld size.
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000D, mConnection.BeamSlopeAngle.ToSmartString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_SER_0000007C, mConnection.BeamRotation.ToString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SupportSection);
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportMaterial);
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_0000019C, mConnection.PlateMaterial);
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.PlateComponentType.ToString());
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_0000019D, mConnection.PlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_0000019E, mConnection.PlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000019F, mConnection.PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000076, mConnection.Weld);
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_00000077, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            // Closes the title opened first in Run, which encloses all the values above.
            Reporter.TitleEnd();
        }
    }
}
