/*
 * Builds a nested report of one welded-flange connection's drawing and design properties by
 * calling the reporter in a fixed order of TitleBegin, Bitmap, Value and TitleEnd. The constructor
 * only stores the connection and joint references, and Run reads them without changing them. Most
 * rows come from the connection, while the stiffener and panel-zone descriptions and sizes come
 * from the joint. Each row is written only when the connection reports its property as active or
 * its field as visible, so an inactive property produces no row rather than an empty one. Titles
 * nest, so the order of TitleBegin and TitleEnd calls decides which group each row lands in.
 */
using General.ControlsBuilder;
using General.Core;
using Bentley.Structural.Units;

using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using System;
using ConnectionDesignFramework.Joint;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// Class exposing the FlangesWeldedBSBCF connection report information needed for the data view report.
    /// </summary>
    public partial class FlangesWeldedBSBCF_Report : IConnectionDataReport
    {
        #region Constructors

        /// <summary>
        /// Initializes the report of the FlangesWeldedBSBCF connection.
        /// </summary>
        /// <param name="Connection">Reference to the FlangesWeldedBSBCF connection instance.</param>
        /// <param name="Joint">Reference to the DWJoint instance.</param>
        public FlangesWeldedBSBCF_Report(JalsaLia.Connections.FlangesWeldedBSBCF Connection, DWJoint Joint)
        {
            // Neither argument is checked here, so a null connection or joint only fails later,
            // when Run first dereferences it.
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
            // The Drawing section opens three levels (section, an X_NONE level, then Type) and
            // closes all of them before the next section starts, so its begin and end calls
            // balance.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B); // Drawing

            Reporter.TitleBegin(BSStrings.LABEL_SCR_X_NONE);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042); // Type

            // The HSS bitmap is optional and, when shown, is placed before the flange bitmap
            // below, which is always written.
            if (mConnection.cnxDWeldedFlangesFlangeHss_Visible())
            {
                Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxDWeldedFlangesFlangeHss.bmp");
            }

            Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxFlangesWeldedFlangesFlange.bmp");
            Reporter.TitleEnd();

            // The weld-rotation title opens and closes inside the X_NONE level, beside the Type
            // group.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C); // Weld rotation about vertical axis

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_2.When to use
            // Only two TitleEnd calls follow in this block, so this section title stays open. Main
            // Beam, Right Beam and Support therefore nest under it, and it closes at the third
            // TitleEnd at the end of the Support block.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C); // When to use

            Reporter.TitleBegin(BSStrings.LABEL_SCR_X_NONE);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003F); // Properties

            // IsActive takes the enum member cast to int. A false result skips the whole row,
            // label included, and ToYesNoString turns the boolean into the displayed text.
            if (mConnection.IsActive((int)EConnectionProperties.HAS_OPPOSITE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000079, mConnection.HasOppositeConnection.ToYesNoString()); // Has opposite connection
            }
            if (mConnection.IsActive((int)EConnectionProperties.CENTERED_B))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000007D, mConnection.CenteredBeamMembers.ToYesNoString()); // Centered beam members
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_3.Main Beam
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);

            // Section and material are passed to the reporter unchanged; only the angles and
            // lengths in this block are converted and formatted first.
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
                // Angles are formatted with DataType.DEG instead of going through ToUnitSystem
                // like the lengths.
                Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString(DataType.DEG)); // Slope angle
            }

            if (mConnection.IsActive((int)EConnectionProperties.CONNECTION_ECCENTRICITY))
            {
                // The eccentricity is converted to the current unit system before formatting, so
                // the same stored value is shown in whichever units are selected.
                Reporter.Value(BSStrings.LABEL_SCR_00000112, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); // Connection eccentricity
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_4.Right Beam
            // Like Main Beam, this block opens two levels and closes two, which leaves the outer
            // section title from the When to use block still open.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000097);

            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);

            // Every row in this block reads a LeftBeam-prefixed property of the connection, each
            // gated by its own property flag.
            if (mConnection.IsActive((int)EConnectionProperties.BEAM_SECTION_B1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.LeftBeamSection); // Section
            }

            if (mConnection.IsActive((int)EConnectionProperties.MATERIAL_B1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.LeftBeamMaterial); // Material
            }

            if (mConnection.IsActive((int)EConnectionProperties.SKEW))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.DEG)); // Skew
            }
            if (mConnection.IsActive((int)EConnectionProperties.SLOPE_B1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.DEG)); // Slope angle
            }
            if (mConnection.IsActive((int)EConnectionProperties.CONNECTOR_TYPE_B1))
            {
                // The connector type is an enum-like value, and the row shows its Description()
                // text rather than its raw value.
                Reporter.Value(BSStrings.LABEL_SCR_0000007E, mConnection.LeftBeamConnectorType.Description()); // Connector type
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_5.Support
            // This block opens two titles and closes three. The extra TitleEnd closes the section
            // title that has stayed open since the When to use block.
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
            Reporter.TitleEnd();
            #endregion

            #region PRIORITY_6.Welding
            // Welding follows the same three-level pattern as Drawing and closes all three of its
            // titles before Stiffeners begins.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000098);

            Reporter.TitleBegin(BSStrings.LABEL_SCR_X_NONE);
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043);

            // The weld type, weld and weld size rows are gated separately, so any subset of them
            // can appear.
            if (mConnection.IsActive((int)EConnectionProperties.BEAM_FLANGE_WELD_TYPE_FC))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000007F, mConnection.BeamFlangeWeldType.Description()); // Beam flange welding type
            }

            if (mConnection.IsActive((int)EConnectionProperties.BEAM_FLANGE_WELD_WELD_FC))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000080, mConnection.FlangeWeld); // Beam flange welding weld
            }

            if (mConnection.IsActive((int)EConnectionProperties.BEAM_FLANGE_WELD_SIZE_FC))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000081, mConnection.BeamFlangeWeldSize.ToUnitSystem().ToSmartString()); // Beam flange welding size
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();                   // Welding
            Reporter.TitleEnd();                   // Details
            #endregion

            #region PRIORITY_7.Stiffeners
            // This section holds two sibling groups under one X_NONE level: Transverse Stiffeners
            // first, then Web Panel Zone.
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000099);

            Reporter.TitleBegin(BSStrings.LABEL_SCR_X_NONE);
            Reporter.TitleBegin(BSStrings.LABEL_JOA_00000007); // Transverse Stiffeners

            // The bitmap is gated by the connection's own visibility check, not by an IsActive
            // property flag.
            if (mConnection.cnxTransverseStiffeners_Visible())
            {
                Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxTransverseStiffeners.bmp");
            }

            // The connection decides whether the row is visible, but the text comes from the
            // joint.
            if (mConnection.TransStiffenerDescription_Visible())
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.TransStiffenerDescription); // Description
            }

            // The location is shown through Description(), while the three flags after it are
            // booleans shown as yes or no.
            if (mConnection.IsActive((int)EConnectionProperties.TRANS_LOCATIONS))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000082, mConnection.TransverseStiffenersLocation.Description()); // Transverse stiffeners location
            }

            if (mConnection.IsActive((int)EConnectionProperties.TRANS_FULL_DEPTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000083, mConnection.IsFullDepth.ToYesNoString()); // Full depth
            }

            if (mConnection.IsActive((int)EConnectionProperties.TRANS_SLOP))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000084, mConnection.IsSloped.ToYesNoString()); // Sloped
            }

            if (mConnection.IsActive((int)EConnectionProperties.TRANS_CAP_PLATE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000085, mConnection.IsCapPlate.ToYesNoString()); // Cap plate
            }

            if (mConnection.TransStiffenerLength_Visible())
            {
                // The joint's length goes to Quantity.FromSample along with a parsed "0 mm"
                // sample, and the resulting quantity is converted and formatted like the
                // connection's own lengths.
                Reporter.Value(BSStrings.LABEL_SCR_00000016, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Length
            }

            // The following lengths (Ls, Bs, Cc length, Cc width, Ts) each sit behind their own
            // flag and come from the connection, not the joint.
            if (mConnection.IsActive((int)EConnectionProperties.LS))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000086, mConnection.Ls.ToUnitSystem().ToSmartString()); // Ls
            }

            if (mConnection.IsActive((int)EConnectionProperties.BS))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000087, mConnection.Bs.ToUnitSystem().ToSmartString()); // Bs
            }

            if (mConnection.IsActive((int)EConnectionProperties.CC_LENGTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000088, mConnection.CcLength.ToUnitSystem().ToSmartString()); // Cc length
            }

            if (mConnection.IsActive((int)EConnectionProperties.CC_WIDTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000089, mConnection.CcWidth.ToUnitSystem().ToSmartString()); // Cc width
            }

            if (mConnection.IsActive((int)EConnectionProperties.TS))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008A, mConnection.Ts.ToUnitSystem().ToSmartString()); // Ts
            }

            // The material is passed through unchanged, but the weld type uses Description() and
            // the weld size is unit-converted.
            if (mConnection.IsActive((int)EConnectionProperties.STIFFENERS_MATERIAL_ST1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.StiffenersMaterial); // Material
            }

            if (mConnection.IsActive((int)EConnectionProperties.STIFFENERS_WELD_TYPE_ST1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008B, mConnection.StiffenerWeldType.Description()); // Stiffeners welding type
            }

            if (mConnection.IsActive((int)EConnectionProperties.STIFFENERS_WELD_WELD_ST1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.StiffenersWeld); // Stiffeners welding weld
            }

            if (mConnection.IsActive((int)EConnectionProperties.STIFFENERS_WELD_SIZE_ST1))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString()); // Stiffeners welding size
            }

            // Closing only the Transverse Stiffeners title here lets Web Panel Zone open as its
            // sibling under the same X_NONE level.
            Reporter.TitleEnd();
            Reporter.TitleBegin(BSStrings.LABEL_SCR_00000096); // Web Panel Zone

            // Each panel-zone bitmap has its own visibility check, so none, one or several of the
            // three can appear in sequence.
            if (mConnection.cnxDiagonalStiffener_Visible())
            {
                Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxDiagonalStiffener.bmp");
            }

            if (mConnection.cnxDoubler_Visible())
            {
                Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxDoubler.bmp");
            }

            if (mConnection.cnxMorris_Visible())
            {
                Reporter.Bitmap(BSStrings.LABEL_SCR_X_NONE, "cnxMorris.bmp");
            }

            // Both description rows use the same label and read different joint properties, each
            // gated by its own visibility check.
            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.PanelZoneStiffenerDescription); // Description
            }

            if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.PanelZoneDiagonalStiffenerDescription); // Description
            }

            // The stiffener type, Morris location and doubler location are all rendered through
            // Description() and gated by separate property flags.
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENERS_TYPE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008E, mConnection.WebPanelZoneStiffenersType.Description()); // Web panel zone stiffener(s) type
            }
            if (mConnection.IsActive((int)EConnectionProperties.MORRIS_STIFFENER_LOCATION))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008F, mConnection.MorrisStiffenerLocation.Description()); // Morris Stiffener location
            }
            if (mConnection.IsActive((int)EConnectionProperties.DOUBLER_LOCATION))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000082, mConnection.DoublerLocation.Description()); // Doubler location
            }
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENERS_WIDTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000090, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString()); // Web stiffener(s) width
            }
            // The panel-zone width and length come from the joint and use the same FromSample
            // pattern with a "0 mm" sample as the transverse stiffener length.
            if (mConnection.PanelZoneStiffenerWidth_Visible())
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000004F, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Panel zone stiffener width
            }

            if (mConnection.PanelZoneStiffenerLength_Visible())
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000016, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Panel zone stiffener length
            }

            // The remaining panel-zone lengths come from the connection and are converted with
            // ToUnitSystem before formatting.
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_TP))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000091, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString()); // Web stiffener(s) tp
            }

            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_CC_LENGTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000088, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString()); // Cc length
            }

            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_CC_WIDTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000089, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString()); // Cc width
            }

            // The doubler flush flag is a boolean shown as yes or no, while the extension length
            // after it is a converted length.
            if (mConnection.IsActive((int)EConnectionProperties.DOUBLERS_FLUSH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000092, mConnection.DoublersFlush.ToYesNoString()); // Doubler flush?
            }

            if (mConnection.IsActive((int)EConnectionProperties.DOUBLERS_EXTENSION_LENGTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000093, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString()); // Doubler extension length
            }

            if (mConnection.IsActive((int)EConnectionProperties.MORRIS_STIFFENER_HORIZONTAL_LENGTH))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000094, mConnection.MorrisStiffenerHorizontalLength.ToUnitSystem().ToSmartString()); // Morris Stiffener length
            }

            // The web stiffener material and weld rows mirror the transverse stiffener rows, with
            // separate flags and the same formatting rules.
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_MATERIAL))
            {
                Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.WebStiffenerMaterial); // Material
            }
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_WELD_TYPE))
            {
                Reporter.Value(BSStrings.LABEL_JOA_0000000C, mConnection.WebStiffenerWeldType.Description()); // Web panel zone stiffener(s) welding type
            }
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_WELD_WELD))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.WebStiffenerWeld); // Web panel zone stiffener(s) welding weld
            }
            if (mConnection.IsActive((int)EConnectionProperties.WEB_STIFFENER_WELD_SIZE))
            {
                Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString()); // Web panel zone stiffener(s) welding size
            }

            // These three calls close Web Panel Zone, the X_NONE level and the Stiffeners section,
            // leaving no title open when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            #endregion
        }
        #endregion

        #region Data
        /// <summary>
        /// Reference to the FlangesWeldedBSBCF connection instance.
        /// </summary>
        private readonly JalsaLia.Connections.FlangesWeldedBSBCF mConnection;

        /// <summary>
        /// Reference to the DWJoint instance.
        /// </summary>
        private readonly DWJoint mJoint;

        #endregion
    }
}
