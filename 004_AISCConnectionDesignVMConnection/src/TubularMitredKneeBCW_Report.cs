/*
 * Reports a TubularMitredKneeBCW connection by pushing its inputs to an IDataReporterCallback in
 * the same layout, labels and IsActive indices as the BCF report. Run does all the work, opening
 * and closing titled groups in a fixed order and adding pictures and label/value pairs inside
 * them. The group nesting follows the sequence of TitleBegin and TitleEnd calls rather than the
 * braces, so moving a call changes which group later lines land in. Values appear only where
 * IsActive returns true for their index.
 */
namespace AISCConnectionDesignVM.Connections
{
    using System;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using General.Core;

    /// <summary>
    /// Provides data from the TubularMitredKneeBCW as a text for the "Output document" inside the Design module.
    /// </summary>
    public class TubularMitredKneeBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every picture check, IsActive flag and property value that Run writes.
        /// </summary>
        private readonly AISCConnectionDesign.Connections.TubularMitredKneeBCW mConnection;
        private readonly HSSMitredKneeJoint mJoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="TubularMitredKneeBCW_Report"/> class.
        /// </summary>
        /// <param name="Connection">The connection.</param>
        /// <param name="Joint">The joint.</param>
        public TubularMitredKneeBCW_Report(AISCConnectionDesign.Connections.TubularMitredKneeBCW Connection, HSSMitredKneeJoint Joint)
        {
            // No null check is made; a null connection only fails once Run calls into it.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Method to generate the Connection Data Report.
        /// </summary>
        /// <param name="Reporter">The reporter.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064); // Summary
            // Opens an untitled level that outlives the brace block below; it wraps the picture,
            // Design Option and LABEL_SCR_0000005D groups and is closed by the middle one of the
            // three consecutive TitleEnd calls.
            Reporter.TitleBegin(String.Empty);
            {
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066);
                // Each check is tested separately, so anywhere from zero to four bitmaps can be
                // written here, always in this order.
                if (mConnection.AISC_CSAHSSMitredStiffenedCirc_Visible()) Reporter.Bitmap(String.Empty, "AISC_CSAHSSMitredStiffenedCirc.bmp");
                if (mConnection.AISC_CSAHSSMitredStiffenedRect_Visible()) Reporter.Bitmap(String.Empty, "AISC_CSAHSSMitredStiffenedRect.bmp");
                if (mConnection.AISC_CSAHSSMitredUnstiffenedCirc_Visible()) Reporter.Bitmap(String.Empty, "AISC_CSAHSSMitredUnstiffenedCirc.bmp");
                if (mConnection.AISC_CSAHSSMitredUnstiffenedRect_Visible()) Reporter.Bitmap(String.Empty, "AISC_CSAHSSMitredUnstiffenedRect.bmp");
                Reporter.TitleEnd();
            }
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005C); // Design Option
            // Ending the title immediately leaves Design Option as a heading with nothing beneath
            // it.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005D);
            {
                // Index 3 guards this line alone; if it is inactive, the LABEL_SCR_0000005D group
                // is written with no entries.
                if (mConnection.IsActive(3))
                    Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_CAR_00000014, mConnection.IncludeStiffeningPlate.ToYesNoString()); // Include Stiffening Plate
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Of the three closes here, the first ends LABEL_SCR_0000005D, the second the untitled
            // level, and this one the Summary group.
            Reporter.TitleEnd();
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065); // Design Preferences
            {
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000003);
                {
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096);
                    // Beam indices 4 to 7 are checked one by one, so any mix of the four beam
                    // values can appear under this heading.
                    if (mConnection.IsActive(4))
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000028, mConnection.BeamSection);
                    if (mConnection.IsActive(5))
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D, mConnection.BeamMaterial);

                    if (mConnection.IsActive(6))
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E8, mConnection.BeamSlopeAngle.ToSmartString());
                    // The rotation is passed through LanguageReport.Description before being
                    // written, unlike the section and material strings, which are written as they
                    // are.
                    if (mConnection.IsActive(7))
                        Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SER_0000002D, AISCConnectionDesign.LanguageStrings.LanguageReport.Description(mConnection.BeamRotation)); // Profile Rotation
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000005); // Support Properties
                {
                    // Uses the same LABEL_SCR_00000096 title as the beam sub-group above, with
                    // support section and material under it.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive(8))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000028, mConnection.SupportSection);
                        if (mConnection.IsActive(9))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D, mConnection.SupportMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // This second LABEL_SCR_00000066 heading starts the plate and weld part of the report,
            // with an untitled level between it and the two sub-groups.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066);
            {
                Reporter.TitleBegin(String.Empty);
                {
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_CAR_00000014);
                    {
                        if (mConnection.IsActive(10))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_CAR_00000015, mConnection.PlateMaterial); // Plate Material
                        // The plate length, width and thickness each run through ToUnitSystem and
                        // then ToSmartString, so the three stay formatted alike only while they
                        // share this chain.
                        if (mConnection.IsActive(11))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_CAR_00000016, mConnection.PlateLength.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(12))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_CAR_00000017, mConnection.PlateWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(13))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_CAR_00000018, mConnection.PlateThickness.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277);
                    {
                        if (mConnection.IsActive(14))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_00000014, mConnection.Weld); // Weld
                        // WeldD is turned into text with ToString, not ToSmartString like the
                        // other numeric values.
                        if (mConnection.IsActive(15))
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000154, mConnection.WeldD.ToString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the final top-level group; at this point every one of the fourteen TitleBegin
            // calls has its TitleEnd.
            Reporter.TitleEnd();
        }
    }
}
