using General.ControlsBuilder;
using General.Core;

using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using System;
using ConnectionDesignFramework.Joint;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Class exposing the FlangesWeldedBSBCW connection report information needed for the data view report.
    /// </summary>
    public partial class FlangesWeldedBSBCW_Report : IConnectionDataReport
    {
        #region Constructors

        /// <summary>
        /// Initializes the report of the FlangesWeldedBSBCW connection.
        /// </summary>
        /// <param name="Connection">Reference to the FlangesWeldedBSBCW connection instance.</param>
        /// <param name="Joint">Reference to the DWJoint instance.</param>
        public FlangesWeldedBSBCW_Report(JalsaLia.Connections.FlangesWeldedBSBCW Connection, DWJoint Joint)
        {
            // The references are stored unchanged and read only when Run builds the report.
            mConnection = Connection;
            mJoint = Joint;
        }
        #endregion

        #region IConnectionDataReport Implementation

        /// <summary>
        /// Executes the code to create the report.
        /// </summary>
        /// <param name="Reporter">Reference to the interface that should be used to build the report.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            #region PRIORITY_1.Drawing
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B); // Drawing

            Reporter.TitleBegin(BSStrings.LABEL_SCR_X_NONE);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); // Type

            if (mConnection.cnxDWeldedFlangesFlangeHss_Visible())
            {
                Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxDWeldedFlangesFlangeHss.bmp");
            }

            // The column-web drawing is shown unconditionally for this joint type.
            Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxFlangesWeldedFlangesWeb.bmp");
            Reporter.TitleEnd();

            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C); // Weld rotation about vertical axis

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_2.When to use
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C); // When to use

            // Here the Main Beam and Support groups are nested directly under When to use. This
            // section opens and closes its five levels itself.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);

            if (mConnection.IsActive((int)EConnectionProperties.BEAM_SECTION_MB1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection); // Section
            }
            if (mConnection.IsActive(((int)EConnectionProperties.BEAM_PLATE_MATERIAL_MB2)))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial); // Material
            }
            if (mConnection.IsActive((int)EConnectionProperties.SLOPE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString(DataType.DEG)); // Slope angle
            }
            if (mConnection.IsActive((int)EConnectionProperties.CONNECTION_ECCENTRICITY))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); // Connection eccentricity
            }
            // Setback is reported for the web connection only.
            if (mConnection.IsActive((int)EConnectionProperties.SETBACK))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000058, mConnection.Setback.ToUnitSystem().ToSmartString()); // Setback
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();                   // Main Beam

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000009);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072); // Member
            if (mConnection.IsActive((int)EConnectionProperties.SUPPORT_SECTION))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection); // Section
            }
            if (mConnection.IsActive((int)EConnectionProperties.SUPPORT_MATERIAL))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportPlateMaterial); // Material
            }
            if (mConnection.IsActive((int)EConnectionProperties.COLUMN_END))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000005F, mConnection.IsColumnEnd.ToYesNoString()); // Column end
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This final end closes the When to use heading opened at the start of the section.
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_3.Extension Plate
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000098);

            Reporter.TitleBegin(BSStrings.LABEL_SCR_X_NONE);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_000000A4); // Extension Plate

            // Description is read from the joint but gated by the connection's visibility check.
            if (mConnection.Description_Visible())
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.Description); // Description
            }
            if (mConnection.IsActive((int)EConnectionProperties.EX_PLATE_TP))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000009E, mConnection.ExtensionPlateTp.ToUnitSystem().ToSmartString()); // Extension plate tp
            }
            if (mConnection.IsActive((int)EConnectionProperties.EX_PLATE_MATERIAL))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000009F, mConnection.ExtensionPlateMaterial); // Extension plate material
            }
            if (mConnection.IsActive((int)EConnectionProperties.PLATE_WELDS_WELD))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000113, mConnection.ExtensionPlateWeldsWeld); // Extension plate welding weld
            }
            if (mConnection.IsActive((int)EConnectionProperties.PLATE_WELDS_WELD_SIZE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000114, mConnection.ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString()); // Extension plate welding size
            }
            // The weld to the column web and the bottom plate welds are each gated by their own
            // property, so any subset of these rows can appear.
            if (mConnection.IsActive((int)EConnectionProperties.WELD_COLUMN_WEB))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000115, mConnection.WeldColumnWeb); // Column web welding weld
            }
            if (mConnection.IsActive((int)EConnectionProperties.WELD_COLUMN_WEB_SIZE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000116, mConnection.WeldColumnWebSize.ToUnitSystem().ToSmartString()); // Column web welding size
            }
            if (mConnection.IsActive((int)EConnectionProperties.BOTTOM_EX_PLATE_WELDS_WELD))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000117, mConnection.BottomExtensionPlateWeldsWeld); // Bottom extension plate welding weld
            }
            if (mConnection.IsActive((int)EConnectionProperties.BOTTOM_EX_PLATE_WELDS_WELD_SIZE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000118, mConnection.BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString()); // Bottom extension plate welding size
            }
            if (mConnection.IsActive((int)EConnectionProperties.BOTTOM_WELD_COLUMN_WEB))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000119, mConnection.BottomWeldColumnWeb); // Bottom column web welding weld
            }
            if (mConnection.IsActive((int)EConnectionProperties.BOTTOM_WELD_COLUMN_WEB_SIZE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000011A, mConnection.BottomWeldColumnWebSize.ToUnitSystem().ToSmartString()); // Bottom column web welding size
            }

            // This row is written unconditionally and reads the weld type from the joint, not the
            // connection. It always ends the extension plate group.
            Reporter.Value(BSStrings.LABEL_SCR_000000A6, mJoint.BeamFlangeWeldType.Description()); // Beam flange welding type
            Reporter.TitleEnd();
            Reporter.TitleEnd();                   // Extension Plate
            Reporter.TitleEnd();                   // Details
            #endregion
        }
        #endregion

        #region Data
        /// <summary>
        /// Reference to the FlangesWeldedBSBCW connection instance.
        /// </summary>
        private readonly JalsaLia.Connections.FlangesWeldedBSBCW mConnection;

        /// <summary>
        /// Reference to the DWJoint instance.
        /// </summary>
        private readonly DWJoint mJoint;

        #endregion
    }
}
