/*
 * Writes a base plate connection into a report by calling an IDataReporterCallback in a fixed
 * order. TitleBegin and TitleEnd open and close titled groups, and the Bitmap and Value calls made
 * between them fall inside whichever groups are open. The connection decides what appears: its
 * shape visibility predicates choose the figures, and IsActive, keyed by ParametersForReport
 * members cast to int, chooses each input row. Quantities go through ToUnitSystem and
 * ToSmartString, enums through Description and flags through ToYesNoString. A few anchor results
 * come from the joint rather than the connection and are written without any check.
 */
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Report for the connection
    /// </summary>
    public class BasePlate_Report : IConnectionDataReport
    {
        // Data
        private readonly BasePlate mConnection;
        /// <summary>
        /// Source of the three anchor results written unconditionally at the end of the anchors
        /// group: total length, Fy and Fu. They are read as raw numbers and given units where they
        /// are written.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BasePlateJoint mJoint;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BasePlate_Report(BasePlate Connection, ConnectionDesignFramework.Joint.BasePlateJoint Joint)
        {
            // Both references are stored as passed and neither is checked here. A null argument
            // therefore shows up only as a NullReferenceException once Run reads it.
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Run queues the connection data and report
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Connection
            //     Figures
            //     Column
            //     Base plate
            //     Anchors
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);

            // Figures
            Reporter.TitleBegin(string.Empty);

            // Header
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);

            // Geometry
            if (mConnection.BasePlateShapeIWithoutStiffener_Visible())
            {
                // The eight shape checks are independent ifs, not an else chain. Every predicate
                // that returns true adds its bitmap, and if none does, the header group closes
                // with no figure.
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithoutStiffener.bmp");
            }
            if (mConnection.BasePlateShapeIWithPlateStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithPlateStiffener.bmp");
            }
            if (mConnection.BasePlateShapeIWithChannelStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeIWithChannelStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSRectWithoutStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithoutStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSRectWithPlateStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithPlateStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSRectWithChannelStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSRectWithChannelStiffener.bmp");
            }
            if (mConnection.BasePlateShapeHSSCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeHSSCirc.bmp");
            }
            if (mConnection.BasePlateShapeBuiltUpI_Visible())
            {
                Reporter.Bitmap(string.Empty, "BasePlateShapeBuiltUpI.bmp");
            }
            // Closes the header group. Each of the three following pairs writes a title with
            // nothing between its begin and end.
            Reporter.TitleEnd();
            // Base plate load 
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003F);
            Reporter.TitleEnd();
            // These two calls close the untitled figures group and then the group opened first in
            // Run, so the column title that follows opens at the same level as that first group.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Column
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);
            // Geometry
            Reporter.TitleBegin(string.Empty);
            // Section
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);
            // Each row is guarded by IsActive with the matching ParametersForReport member cast to
            // int. A parameter the connection reports as inactive produces no row at all, not an
            // empty value.
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_TYPE))
            {
                // Enum values are written through Description rather than their raw enum names.
                Reporter.Value(GBStrings.LABEL_RCL_00000019, mConnection.ColumnType.Description());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_SECTION))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.ColumnSection);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_SECTION_TAPERED))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001B, mConnection.ColumnTaperedSection);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_INITIAL_DEPTH))
            {
                // Depths and lengths are quantities: ToUnitSystem converts them to the current
                // unit system before ToSmartString formats them for display.
                Reporter.Value(GBStrings.LABEL_RCL_0000001C, mConnection.ColumnInitialDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_FINAL_DEPTH))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001D, mConnection.ColumnFinalDepth.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_LENGTH))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001E, mConnection.ColumnLength.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.COLUMN_MATERIAL))
            {
                // The material is written as the stored string. The same label is reused for the
                // base plate, support and anchor material rows.
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.ColumnMaterial);
            }
            Reporter.TitleEnd();

            // Geometry
            Reporter.TitleEnd();
            // Closes the column title. The base plate section below opens a new title with its own
            // untitled geometry group.
            Reporter.TitleEnd();

            // Base plate
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            // Geometry
            Reporter.TitleBegin(string.Empty);
            // Base plate
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000043);
            // Base plate rows follow the same pattern: one IsActive check per parameter, in the
            // order the rows should appear.
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_CONNECTION_TYPE))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.BasePlateConnectionType.Description());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_CHANNEL_SECTION))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000021, mConnection.StiffenerChannelSection);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_LOCATION))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000022, mConnection.BasePlateLocation.Description());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_LONGITUDINAL_OFFSET))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000023, mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_TRANSVERSAL_OFFSET))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000024, mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_LONGITUDINAL_DIM))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000025, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_TRANSVERSAL_DIM))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000026, mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_THICKNESS))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000027, mConnection.BasePlateThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_MATERIAL))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.BasePlateMaterial);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_WELD))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000028, mConnection.BasePlateWeld);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.BASE_PLATE_WELD_D))
            {
                // Unlike the neighbouring dimensions, the weld D value is written with plain
                // ToString, so it gets no unit conversion and no smart formatting.
                Reporter.Value(GBStrings.LABEL_RCL_000001DD, mConnection.BasePlateWeldD.ToString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.OVERRIDE_CONCRETE_AREA_PLATE_AREA_RATIO))
            {
                // Boolean flags are rendered with ToYesNoString instead of the default true or
                // false text.
                Reporter.Value(GBStrings.LABEL_RCL_0000002A, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.CONCRETE_AREA_PLATE_AREA_RATIO))
            {
                // The ratio is formatted with ToSmartString but not passed through ToUnitSystem,
                // so it is written without unit conversion.
                Reporter.Value(GBStrings.LABEL_RCL_0000002B, mConnection.ConcreteAreaPlateAreaRatio.ToSmartString());
            }
            // Closes the plate title. The support and anchor titles that follow are its siblings
            // inside the same untitled geometry group.
            Reporter.TitleEnd();

            // Support
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000044);
            // The pedestal flag and the pedestal dimensions are each checked separately. Which of
            // them appear depends only on what IsActive returns for each one.
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_WITH_PEDESTAL))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000002C, mConnection.SupportWithPedestal.ToYesNoString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_PEDESTAL_LONGITUDINAL_DIM))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000002D, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_PEDESTAL_TRANSVERSAL_DIM))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000002E, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_LONGITUDINAL_DIM))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000002F, mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_TRANSVERSAL_DIM))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000030, mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_THICKNESS))
            {
                // Reuses the thickness label from the base plate group for the support thickness.
                Reporter.Value(GBStrings.LABEL_RCL_00000027, mConnection.SupportThickness.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_MATERIAL))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.SupportMaterial);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_CONSIDER_GROUT))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000031, mConnection.SupportConsiderGrout.ToYesNoString());
            }
            // Grout thickness has its own IsActive check, independent of the consider grout flag
            // written just above.
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.SUPPORT_GROUT_THICKNESS))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000032, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();

            // Anchors
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003B);
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHOR_GEOMETRY))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000033, mConnection.AnchorGeometry.Description());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHORS_NR_ROWS))
            {
                // Row and per-row anchor counts are integers, written with ToString and no units.
                Reporter.Value(GBStrings.LABEL_RCL_00000034, mConnection.AnchorsNrRows.ToString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHORS_NR_PER_ROW))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000035, mConnection.AnchorsNrPerRow.ToString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHORS_LEV))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000036, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHORS_LEH))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000037, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHORS_SPA))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000038, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHOR_TYPE))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000039, mConnection.AnchorType.Description());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHOR_LOCK_NUT_PROVIDED))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000003A, mConnection.AnchorLockNutProvided.ToYesNoString());
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHOR))
            {
                // The anchor row uses the same label as the anchors group title.
                Reporter.Value(GBStrings.LABEL_RCL_0000003B, mConnection.Anchor);
            }
            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHORS_LENGTH))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000003C, mConnection.AnchorsLength.ToUnitSystem().ToSmartString());
            }
            // This row has no IsActive guard, so it is always written. The joint gives the total
            // anchor length as a bare number, and FromSample pairs it with a zero quantity parsed
            // from "0 mm". The result can then go through ToUnitSystem like the connection's own
            // lengths.
            Reporter.Value(GBStrings.LABEL_RCL_0000004A, Quantity.FromSample(mJoint.AnchorsTotalLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)BaseConnection.ParametersForReport.ANCHOR_MATERIAL))
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.AnchorMaterial);
            // Uses the same FromSample pattern as the total length, with a stress-unit sample
            // string, so the raw joint strength is converted and formatted like the other
            // quantities.
            Reporter.Value(GBStrings.LABEL_RCL_0000004B, Quantity.FromSample(mJoint.AnchorFy, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(GBStrings.LABEL_RCL_0000004C, Quantity.FromSample(mJoint.AnchorFu, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());
           
            // Closes the anchors title and then the untitled geometry group. The final TitleEnd
            // closes the base plate title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
