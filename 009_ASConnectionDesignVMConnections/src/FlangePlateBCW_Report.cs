/*
 * Writes a fixed-order, nested report of one flange-plate connection through a reporter callback.
 * The constructor keeps a connection object and a joint object. The connection supplies the option
 * switches, the visibility tests and most values. The joint supplies plate descriptions, some
 * plate lengths and widths, and the beam bolt column count. Run walks three top-level sections
 * (picture with general data, beam position, and connection type with its top and bottom plates),
 * opening and closing titles around the value rows it emits. Apart from the two references, the
 * class keeps no state.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Instances of this class represent the report generation for FlangePlateBCW connections.
    /// </summary>
    public class FlangePlateBCW_Report : ConnectionDesignFramework.Reports.IConnectionDataReport
    {
        // Connection to report:
        private readonly ASConnectionDesign.Connections.FlangePlateBCW mConnection;
        /// <summary>
        /// Second data source for the report; Run reads descriptions, raw plate sizes and the beam
        /// bolt column count from it rather than from the connection.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.FlangePlateSimpleJoint mJoint;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public FlangePlateBCW_Report(ASConnectionDesign.Connections.FlangePlateBCW Connection, ConnectionDesignFramework.Joint.FlangePlateSimpleJoint Joint)
        {
            // Both references are stored as given, with no check; Run reads from both.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Run this report using the given reporter.
        /// </summary>
        public void Run(ConnectionDesignFramework.Reports.IDataReporterCallback Reporter)
        {
            // Each TitleBegin opens a level and each TitleEnd closes the innermost open one, and
            // every Value or Bitmap row lands in the innermost open level. Three levels are opened
            // here: Picture, an untitled level and Type.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000058); // Picture
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000054); // Type
            // The bolted and welded tests are independent, so the report can show both pictures,
            // one or neither.
            if (mConnection.ASFlangePlateBoltedBCW_Visible())
            {
                // Each picture goes out with an empty caption and a bitmap file name for the
                // reporter to resolve.
                Reporter.Bitmap(string.Empty, "ASFlangePlateBoltedBCW.bmp"); // Bolted
            }
            if (mConnection.ASFlangePlateWeldedBCW_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASFlangePlateWeldedBCW.bmp"); // Welded
            }

            // Only Type is closed here; the untitled level and Picture stay open, so the
            // Environmental data and General titles nest inside them.
            Reporter.TitleEnd();

            // Environmental data is opened and closed at once, so it appears as a title with no
            // rows, and General below is its sibling rather than its child.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004D); // Environmental data
            Reporter.TitleEnd();

            // Every row in this block follows the same pattern: the option ID is cast to int for
            // IsActive, and an inactive option drops the row entirely rather than printing it
            // blank.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004E); // General
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_EdgeType))
            {
                // Enum-like settings are turned into display text with Description() before being
                // reported.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001F, mConnection.EdgeType.Description()); // Edge type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_IsCorrosionExposed))
            {
                // Boolean settings go through ToYesNoString so the row shows text rather than a
                // raw flag.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString()); // Is corrosion exposed
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_WeldCategory))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000022, mConnection.WeldCategory.Description()); // Requirements equivalent safety achieved by
            }

            // Closes General, leaving the untitled level and Picture open.
            Reporter.TitleEnd();
            // Counting begins and ends, this call closes the untitled level opened right after
            // Picture, because Environmental data was already closed after it opened.
            Reporter.TitleEnd(); // End of Environmental data
            // Closes Picture and brings the depth back to zero. An unmatched begin or end anywhere
            // in Run would shift every later section to the wrong depth.
            Reporter.TitleEnd(); // End of picture

            // Beam position holds an untitled level with General inside it. Beam and Support are
            // then opened as siblings of that untitled level, both under Beam position.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000059); // Beam position
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000E3); // General
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_HasOppositeConnection))
            {
                // Same gating and yes/no conversion as the corrosion row above.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000005C, mConnection.HasOppositeConnection.ToYesNoString()); // Has opposite connection
            }
            // This call and the next close General and the untitled level, leaving Beam position
            // open for the Beam and Support blocks.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Beam and its Properties level share the label LABEL_SER_00000050 with the Support
            // block below.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000000C); // Beam
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000050); // Properties
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BeamSection))
            {
                // Section and material values are passed to Value as they are, without conversion;
                // formatting is left to the Value overload that takes them.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000023, mConnection.BeamSection); // Section type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BeamPlateMaterial))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial); // Material
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_Setback))
            {
                // Length rows go through ToUnitSystem and then ToSmartString before being reported
                // as text; every length row in Run uses this same chain.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000012A, mConnection.Setback.ToUnitSystem().ToSmartString()); // Setback
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BeamFlangePosition))
            {
                // Flange orientation is reported through Description(), like the other enum-like
                // settings.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000029, mConnection.BeamFlangePosition.Description()); // Orientation
            }

            // This call and the next close Properties and Beam; Beam position stays open.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Support sits under Beam position beside Beam, with its own Properties level opened
            // under the same label as the beam's.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000005); // Support : Column or Beam
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000050); // Properties
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_SupportSection))
            {
                // Support section and material are passed through unconverted, like the beam's.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002E, mConnection.SupportSection); // Section type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_SupportPlateMaterial))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002F, mConnection.SupportPlateMaterial); // Material
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_SupportFlangePosition))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000031, mConnection.SupportFlangePosition.Description()); // Orientation
            }

            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_SupportFlangeIsColumn))
            {
                // The option ID (ID_SupportFlangeIsColumn) and the reported property (ColumnEnd)
                // have different names. A rename of either has to be matched by hand here.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString()); // Support is column end
            }

            // Closes Properties and then Support; the third call closes Beam position, which
            // brings the depth back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd(); // End of Beam position

            // Connection type holds an untitled level. The untitled level holds Type, Top Flange
            // Plate and Bottom Flange Plate as siblings.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000145); // Connection type
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000054); // Type
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BeamConnectionType))
            {
                // Connection type setting reported through Description(), gated by its option like
                // the rows above.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000039, mConnection.BeamConnectionType.Description()); // Connection type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_FlangePlateMaterial))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000012E, mConnection.FlangePlateMaterial); // Material
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_PlateType))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_000000C1, mConnection.PlateType.Description()); // Flange Plate Type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BoltsBeam))
            {
                // Beam bolts are passed to Value unconverted, like the materials.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A, mConnection.BoltsBeam); // Bolts
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_FlangePlateDistToBeamEdge))
            {
                // Distance row uses the same unit and formatting chain as the other lengths.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000012F, mConnection.FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString()); // Distance flange plate to beam edge
            }

            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BeamHoleType))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000041, mConnection.BeamHoleType.Description()); // Beam hole type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BeamVertSlot))
            {
                // Vertical slot setting for the beam holes, again turned into text through
                // Description().
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000042, mConnection.BeamVertSlot.Description()); // Beam vert. hole type
            }

            // Unlike the neighbouring rows, this one is gated by a visibility test instead of
            // IsActive, and its value comes from the joint rather than the connection, formatted
            // with plain ToString.
            if (mConnection.FlangePlateBeamNcol_Visible())
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000128, mJoint.FlangePlateBeamNcol.ToString()); // Beam no. of col.
            }

            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_FlangePlateBeamNrow))
            {
                // Row count and spacings come from the connection, gated by their options as
                // usual; only the column count above comes from the joint.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000130, mConnection.FlangePlateBeamNrow.ToString()); // Beam no. of row
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_FlangePlateBeamSpaH))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000001, mConnection.FlangePlateBeamSpaH.ToUnitSystem().ToSmartString()); // Beam hor. spacing
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_FlangePlateBeamSpaV))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000002, mConnection.FlangePlateBeamSpaV.ToUnitSystem().ToSmartString()); // Beam vert. spacing
            }

            // Closes Type only; the untitled level stays open, so the two plate sections below
            // become siblings of Type.
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000143); // Top Flange Plate
            // The description row has no gate and is always emitted, taken from the joint.
            Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076, mJoint.TopFlangePlateDescription); // Description
            if (mConnection.TopFlangePlateLength_Visible())
            {
                // The joint's length is a raw value. It is wrapped into a Quantity by FromSample,
                // paired with a sample quantity parsed from a persistence string in mm, and then
                // goes through the usual unit and formatting chain. The sample is parsed again on
                // every call.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000133, Bentley.Structural.Units.Quantity.FromSample(mJoint.TopFlangePlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Length
            }
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateLength))
            {
                // The visibility test above and this option test are independent. When both hold,
                // two Length rows appear under the same label, one from the joint and one from the
                // connection.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000133, mConnection.TopFlangePlateLength.ToUnitSystem().ToSmartString()); // Length
            }
            if (mConnection.TopFlangePlateWidth_Visible())
            {
                // Same wrapping as the length row, but with a different sample string; only the
                // string differs between the calls.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000134, Bentley.Structural.Units.Quantity.FromSample(mJoint.TopFlangePlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("170 mm")).ToUnitSystem().ToSmartString()); // Width
            }
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateWidth))
            {
                // Connection-side width, reported independently of the joint-side width above,
                // under the same label.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000134, mConnection.TopFlangePlateWidth.ToUnitSystem().ToSmartString()); // Width
            }
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateThickness))
            {
                // Thickness comes only from the connection; no joint-side row exists for it.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000135, mConnection.TopFlangePlateThickness.ToUnitSystem().ToSmartString()); // Thickness
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateBeamLeV))
            {
                // Edge distances reuse the LABEL_MAR_00000003 and LABEL_MAR_00000004 labels, which
                // the bottom plate block also uses.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000003, mConnection.TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString()); // Le vertical
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateBeamLeH))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000004, mConnection.TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString()); // Le horizontal
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateBeamHoleType))
            {
                // The hole type and vertical slot labels (LABEL_SER_00000124 and
                // LABEL_SER_00000125) are shared with the bottom plate block.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000124, mConnection.TopFlangePlateBeamHoleType.Description()); // Beam hole type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateBeamVertSlot))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000125, mConnection.TopFlangePlateBeamVertSlot.Description()); // Beam hole vert. slot
            }

            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateWeld))
            {
                // The weld value is passed to Value unconverted, like bolts and materials.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000138, mConnection.TopFlangePlateWeld); // Weld
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_WeldsBeamArrangeF))
            {
                // The pitch row (WeldsBeamArrangeF) appears only in the top plate block; the
                // bottom block has no counterpart.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000139, mConnection.WeldsBeamArrangeF.Description()); // Pitch
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateBeamWeldSize))
            {
                // Weld sizes on the beam and on the support use the LABEL_MAR_00000005 and
                // LABEL_MAR_00000006 labels, which the bottom block also uses.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000005, mConnection.TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString()); // Weld size on beam
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateWeldType))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013B, mConnection.TopFlangePlateWeldType.Description()); // Weld type (on beam)
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_TopFlangePlateSupportWeldSize))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000006, mConnection.TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString()); // Weld size on support
            }

            // Closes Top Flange Plate; the untitled level under Connection type stays open for the
            // bottom plate.
            Reporter.TitleEnd();

            // Mirrors the top plate block. It uses its own length, width and thickness labels,
            // shares the other labels, and always emits the joint's description first.
            Reporter.TitleBegin(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000144); // Bottom Flange Plate
            Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000076, mJoint.BottomFlangePlateDescription); // Description

            if (mConnection.BottomFlangePlateLength_Visible())
            {
                // Joint-side length, wrapped with the same sample string as the top plate length
                // before unit conversion.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013D, Bentley.Structural.Units.Quantity.FromSample(mJoint.BottomFlangePlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Length
            }

            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateLength))
            {
                // As with the top plate, this row is independent of the visibility test above, so
                // both length rows can appear together.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013D, mConnection.BottomFlangePlateLength.ToUnitSystem().ToSmartString()); // Length
            }
            if (mConnection.BottomFlangePlateWidth_Visible())
            {
                // Joint-side width, wrapped with a sample string that differs from the top
                // plate's.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013E, Bentley.Structural.Units.Quantity.FromSample(mJoint.BottomFlangePlateWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("210 mm")).ToUnitSystem().ToSmartString()); // Width
            }

            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateWidth))
            {
                // Connection-side width under the same label as the joint-side row above.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013E, mConnection.BottomFlangePlateWidth.ToUnitSystem().ToSmartString()); // Width
            }
            // display in report only if corresponding option checkbox is checked
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateThickness))
            {
                // Thickness comes only from the connection, as for the top plate.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013F, mConnection.BottomFlangePlateThickness.ToUnitSystem().ToSmartString()); // Thickness
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateBeamLeV))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000003, mConnection.BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString()); // Le vertical
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateBeamLeH))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000004, mConnection.BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString()); // Le horizontal
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateBeamHoleType))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000124, mConnection.BottomFlangePlateBeamHoleType.Description()); // Beam hole type
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateBeamVertSlot))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000125, mConnection.BottomFlangePlateBeamVertSlot.Description()); // Beam hole vert. slot
            }

            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateWeld))
            {
                // Weld value passed unconverted; the weld size and weld type rows that follow
                // match the top block's order, minus the pitch row.
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000138, mConnection.BottomFlangePlateWeld); // Weld
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateBeamWeldSize))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000005, mConnection.BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString()); // Weld size on beam
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateWeldType))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000013B, mConnection.BottomFlangePlateWeldType.Description()); // Weld type (on beam)
            }
            if (mConnection.IsActive((int)ASConnectionDesign.Connections.FlangePlateBCWOption.ID_BottomFlangePlateSupportWeldSize))
            {
                Reporter.Value(ASConnectionDesign.LanguageStrings.ASStrings.LABEL_MAR_00000006, mConnection.BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString()); // Weld size on support
            }

            // Closes Bottom Flange Plate.
            Reporter.TitleEnd();

            // Counting begins and ends, this closes the untitled level opened right after
            // Connection type.
            Reporter.TitleEnd(); // End of Beam
            // Closes Connection type and brings the depth back to zero, ending the report.
            Reporter.TitleEnd(); // End of Connection type
        }
    }
}
