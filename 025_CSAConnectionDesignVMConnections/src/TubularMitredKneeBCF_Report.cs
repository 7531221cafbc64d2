/*
 * Builds a tubular mitred knee's input summary by sending titles, sketch bitmaps and caption/value
 * rows to the reporter callback in a fixed order. Run opens three nested titles and closes the
 * inner two after the sketches. It then writes a row for each variable ID the connection reports
 * active, and closes the outer title last, so every value row sits under that title.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the TubularMitredKneeBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class TubularMitredKneeBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every visibility flag, active check and value that Run writes; it is read only.
        /// </summary>
        private readonly TubularMitredKneeBCF mConnection;
        private readonly HSSMitredKneeJoint mJoint;

        /// <summary>
        /// Only stores its arguments, with no checks; a null connection fails when Run first
        /// dereferences it, not here.
        /// </summary>
        public TubularMitredKneeBCF_Report(TubularMitredKneeBCF Connection, HSSMitredKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
            // An empty-caption title sits between the outer title and the sketch title; the two
            // TitleEnd calls below close the sketch title and then this one.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
            // Each sketch is tested on its own, so zero, one or several bitmaps can appear,
            // depending on which visibility methods return true.
            if (mConnection.AISC_CSAHSSMitredStiffenedCirc_Visible())
                Reporter.Bitmap(string.Empty, "AISC_CSAHSSMitredStiffenedCirc.bmp");
            if (mConnection.AISC_CSAHSSMitredStiffenedRect_Visible())
                Reporter.Bitmap(string.Empty, "AISC_CSAHSSMitredStiffenedRect.bmp");
            if (mConnection.AISC_CSAHSSMitredUnstiffenedCirc_Visible())
                Reporter.Bitmap(string.Empty, "AISC_CSAHSSMitredUnstiffenedCirc.bmp");
            if (mConnection.AISC_CSAHSSMitredUnstiffenedRect_Visible())
                Reporter.Bitmap(string.Empty, "AISC_CSAHSSMitredUnstiffenedRect.bmp");
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // IDs are checked in rising order from 2, so an inactive ID just drops its row; ID 1
            // is never queried here.
            if (mConnection.IsActive(2))
                Reporter.Value(CSAStrings.LABEL_JOA_00000003, mConnection.IncludeStiffeningPlate.ToYesNoString());
            // The section and material captions reuse the label strings of the support rows at IDs
            // 7 and 8, so the two pairs differ only by position.
            if (mConnection.IsActive(3))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.BeamSection);
            if (mConnection.IsActive(4))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.BeamMaterial);
            // The slope angle is formatted by ToSmartString alone, without the ToUnitSystem step
            // that the plate and weld lengths take.
            if (mConnection.IsActive(5))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001C, mConnection.BeamSlopeAngle.ToSmartString());
            if (mConnection.IsActive(6))
                Reporter.Value(CSAStrings.LABEL_SER_00000078, LanguageReport.Description(mConnection.BeamRotation));
            if (mConnection.IsActive(7))
                Reporter.Value(CSAStrings.LABEL_DEP_0000006E, mConnection.SupportSection);
            if (mConnection.IsActive(8))
                Reporter.Value(CSAStrings.LABEL_DEP_00000029, mConnection.SupportMaterial);
            if (mConnection.IsActive(9))
                Reporter.Value(CSAStrings.LABEL_JOA_00000004, mConnection.PlateMaterial);
            if (mConnection.IsActive(10))
                Reporter.Value(CSAStrings.LABEL_JOA_00000005, mConnection.PlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11))
                Reporter.Value(CSAStrings.LABEL_JOA_00000006, mConnection.PlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(CSAStrings.LABEL_JOA_00000007, mConnection.PlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(CSAStrings.LABEL_DEP_0000011F, mConnection.Weld);
            if (mConnection.IsActive(14))
                Reporter.Value(CSAStrings.LABEL_DEP_0000008A, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            // Closes the outer title opened first, leaving the title calls balanced.
            Reporter.TitleEnd();
        }
    }
}
