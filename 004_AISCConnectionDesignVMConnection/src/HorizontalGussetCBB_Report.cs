/*
 * Writes a structured report of one gusset connection design by sending titles, bitmaps and
 * labelled text values, in a fixed order, to an IDataReporterCallback. The constructor stores a
 * connection and a joint. Run then walks one hard-coded outline: Viewer, then Frame Configuration
 * with the column, beams and brace nested inside it, then Right Gusset with the plate geometry and
 * connector groups nested inside it. Each value row is written only when the connection's IsActive
 * check on its DesignParamId, or one of its _Visible methods, returns true, but every title is
 * written either way. The report's nesting comes only from pairing each TitleBegin with a later
 * TitleEnd, so adding, removing or moving a call changes the shape of the whole report.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Class to collect data for reports for the Horizontal Gusset Concentrically Braced Frame design.
    /// </summary>
    public class HorizontalGussetCBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// The source of nearly every row and of all the IsActive and _Visible checks that decide
        /// which rows appear. It is set once by the constructor and only read afterwards, so
        /// repeated calls to Run for an unchanged connection send the same sequence of calls.
        /// </summary>
        private readonly HorizontalGussetCBB mConnection;
        /// <summary>
        /// Read in only two rows: the computed connector angle lengths for the right beam and the
        /// front beam. Every other value comes from mConnection.
        /// </summary>
        private readonly HCBBGussetJoint mJoint;

        /// <summary>
        /// Constructor using the information in the input.
        /// </summary>
        /// <param name="Connection">Connection that will use these data.</param>
        /// <param name="Joint">Some information is taken from the Joint object.</param>
        public HorizontalGussetCBB_Report(HorizontalGussetCBB Connection, HCBBGussetJoint Joint)
        {
            // Both arguments are stored as given, with no null checks. Run dereferences the
            // connection for its first drawing check and the joint only inside the two angle
            // length rows, so a null shows up there as a NullReferenceException.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Run to generate the report.
        /// </summary>
        /// <param name="Reporter">Callback used to report data generated.</param>
        public void Run(IDataReporterCallback Reporter)
        {
            // Viewer
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); // Viewer
            // A title with an empty string groups the subsections under Viewer. The two TitleEnd
            // calls that close this block close this group first and then Viewer, and both are
            // needed to keep the begin and end counts matched.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); // Drawings
            // The three drawing checks are independent ifs, not else-ifs, so zero to three bitmaps
            // can appear, always in this order. Each bitmap gets an empty caption and a file name.
            if (this.mConnection.CnxHCBBAngles_Visible())
                Reporter.Bitmap(string.Empty, "CnxHCBBAngles.bmp");
            if (this.mConnection.CnxHCBBAngles2_Visible())
                Reporter.Bitmap(string.Empty, "CnxHCBBAngles2.bmp");
            if (this.mConnection.CnxHCBBDirectlyBolted_Visible())
                Reporter.Bitmap(string.Empty, "CnxHCBBDirectlyBolted.bmp");
            // Drawings is closed whether or not any bitmap was written, so with no visible
            // drawings the report still has an empty Drawings title.
            Reporter.TitleEnd(); // Drawings
            // 3D Views, Top Plan View and Sequence Steps are each opened and closed with nothing
            // between. They always appear as empty titled sections, in this order, after Drawings.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C); // 3D Views
            Reporter.TitleEnd(); // 3D Views
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D); // Top Plan View
            Reporter.TitleEnd(); // Top Plan View
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095); // Sequence Steps
            Reporter.TitleEnd(); // Sequence Steps
            // This end closes the empty-titled group and the next closes Viewer. If either is
            // removed, Frame Configuration and everything after it end up nested inside Viewer.
            Reporter.TitleEnd(); // Viewer
            Reporter.TitleEnd(); // Viewer

            // Frame Configuration
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); // Frame Configuration
            // Frame Configuration also uses an empty-titled group as the parent of Beams. A second
            // empty group follows for Column, so Beams and Column sit in separate untitled groups.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000055); // Beams
            // IsActive takes the parameter id cast to int. An inactive parameter simply skips its
            // row. Yes/no values go through ToYesNoString before they are handed over as text.
            if (this.mConnection.IsActive((int)DesignParamId.HasRightBeam))
                Reporter.Value(AISCStrings.LABEL_SCR_0000000D, this.mConnection.HasRightBeam.ToYesNoString()); // Right Beam
            if (this.mConnection.IsActive((int)DesignParamId.HasFrontBeam))
                Reporter.Value(AISCStrings.LABEL_MAR_00000056, this.mConnection.HasFrontBeam.ToYesNoString()); // Front Beam
            if (this.mConnection.IsActive((int)DesignParamId.HorizontalMembersTopAligned))
                Reporter.Value(AISCStrings.LABEL_JOA_0000002A, this.mConnection.HorizontalMembersTopAligned.ToYesNoString()); // Beams Top Aligned
            // Distances are converted with ToUnitSystem and then formatted with ToSmartString.
            // Most distance rows in Run use this two-step chain.
            if (this.mConnection.IsActive((int)DesignParamId.VerticalOffset))
                Reporter.Value(AISCStrings.LABEL_MAR_00000044, this.mConnection.VerticalOffset.ToUnitSystem().ToSmartString()); // Beam-Column Vertical Offset
            Reporter.TitleEnd(); // Beams
            // This end closes only the empty group around Beams; Frame Configuration stays open.
            Reporter.TitleEnd();

            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005); // Column
            // Section and material values are handed to Value as they are, with no conversion
            // call. The same goes for the other section, material, bolt and weld fields below.
            if (this.mConnection.IsActive((int)DesignParamId.ColumnSect))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A4, this.mConnection.ColumnSection); // Section
            if (this.mConnection.IsActive((int)DesignParamId.ColumnMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_000000A5, this.mConnection.ColumnMaterial); // Material
            // Enum-like choices such as the orientation go through Description() for their display
            // text. This pattern repeats for connector types, connection types, hole types and
            // slot directions.
            if (this.mConnection.IsActive((int)DesignParamId.ColumnOrientation))
                Reporter.Value(AISCStrings.LABEL_SCR_000000D7, this.mConnection.ColumnOrientation.Description()); // Web Orientation
            Reporter.TitleEnd(); // Column
            // Frame Configuration is still open after this end. It is closed only after the brace
            // section, so the Right Beam, Front Beam and Front Right Brace sections below are
            // nested inside it and not beside it.
            Reporter.TitleEnd();

            // Design
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000000D); // Right Beam
            // Each member section opens a Parameters subtitle with LABEL_SCR_00000096. The same id
            // is reused for every Parameters title in Run.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Parameters
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamSect))
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.RightBeamSection); // Beam Section
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.RightBeamMaterial); // Beam Material
            // LABEL_SER_00000001 labels the setback for the right beam, the front beam and the
            // brace alike. Only the enclosing section title tells the three setback rows apart in
            // the output.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamSetback))
                Reporter.Value(AISCStrings.LABEL_SER_00000001, this.mConnection.RightBeamSetback.ToUnitSystem().ToSmartString()); // Right Beam Setback
            // LABEL_SCR_00000070 is shared by the right beam and front beam eccentricity rows in
            // the same way.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamHorizontalEccentricity))
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, this.mConnection.RightBeamHorizontalEccentricity.ToUnitSystem().ToSmartString()); // Beam-Brace Work Point Horizontal Eccentricity
            Reporter.TitleEnd(); // Parameters
            Reporter.TitleEnd(); // Right Beam

            // The Front Beam section writes the same four rows as Right Beam, with the same labels
            // and the FrontBeam parameter ids and properties.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000056); // Front Beam
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Parameters
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamSect))
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.FrontBeamSection); // Beam Section
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.FrontBeamMaterial); // Beam Material
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamSetback))
                Reporter.Value(AISCStrings.LABEL_SER_00000001, this.mConnection.FrontBeamSetback.ToUnitSystem().ToSmartString()); // Beam Setback
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamHorizontalEccentricity))
                Reporter.Value(AISCStrings.LABEL_SCR_00000070, this.mConnection.FrontBeamHorizontalEccentricity.ToUnitSystem().ToSmartString()); // Beam-Brace Work Point Horizontal Eccentricity
            Reporter.TitleEnd(); // Parameters
            Reporter.TitleEnd(); // Front Beam

            // The brace section has two subsections, Parameters and Work Point Location. Both are
            // closed before the brace title itself is closed.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_0000001B); // Front Right Brace
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Parameters
            // The parameter id here is FrontRightBraceSec and the property is
            // FrontRightBraceSection. Like the other rows, the id and the property are paired only
            // by being written together on these two lines.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceSec))
                Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.FrontRightBraceSection); // Brace Section
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.FrontRightBraceMaterial); // Brace Material
            // The skew angle is formatted with ToSmartString alone, without the ToUnitSystem step
            // used for the distance rows around it.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceSkewAngle))
                Reporter.Value(AISCStrings.LABEL_MAR_00000002, this.mConnection.FrontRightBraceSkewAngle.ToSmartString()); // Brace Skew
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceSetback))
                Reporter.Value(AISCStrings.LABEL_SER_00000001, this.mConnection.FrontRightBraceSetback.ToUnitSystem().ToSmartString()); // Brace Setback
            // The parameter id and the property are named differently here
            // (FrontRightLongLegOnGusset and FrontRightBraceLongLegOnGusset). IDs and properties
            // are paired by this code, not by matching names, so check the pairing when editing.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightLongLegOnGusset))
                Reporter.Value(AISCStrings.LABEL_SER_00000003, this.mConnection.FrontRightBraceLongLegOnGusset.ToYesNoString()); // Brace Long Leg over Gusset
            // Top connection and inversion are both yes/no rows. They are independent checks, so
            // either, both or neither may appear.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceTopConnected))
                Reporter.Value(AISCStrings.LABEL_MAR_0000002F, this.mConnection.FrontRightBraceTopConnected.ToYesNoString()); // Brace Located at Top
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceBraceInvert))
                Reporter.Value(AISCStrings.LABEL_SCR_0000015B, this.mConnection.FrontRightBraceBraceInvert.ToYesNoString()); // Brace Inverted
            Reporter.TitleEnd(); // Parameters

            // Work Point Location is a sibling of Parameters inside the brace section, not a child
            // of it, because Parameters was closed just above.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); // Work Point Location (in Plan)
            // The X coordinate is labelled as the distance from the column work line and the Z
            // coordinate as the distance from the right beam work line. Swapping the property on
            // either row would put each value under the other's label.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceWorkingPointX))
                Reporter.Value(AISCStrings.LABEL_MAR_0000006F, this.mConnection.FrontRightBraceWorkingPointX.ToUnitSystem().ToSmartString()); // Distance From Column Work Line
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceWorkingPointZ))
                Reporter.Value(AISCStrings.LABEL_MAR_0000006E, this.mConnection.FrontRightBraceWorkingPointZ.ToUnitSystem().ToSmartString()); // Distance From Right Beam Work Line
            Reporter.TitleEnd(); // Work Point Location (in Plan)
            // This end closes Front Right Brace. The next end closes Frame Configuration, opened
            // before the Beams group. To move the member sections out of Frame Configuration, that
            // second end has to move up.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Right Gusset stays open from here to the last TitleEnd in Run. Plate geometry, both
            // Beam-To-Gusset groups and Diagonal-To-Gusset are all nested inside it.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D); // Right Gusset
            // Plate Geometry and the Gusset title on the next line both use LABEL_JOA_0000000D, so
            // both titles show the same text despite their different trailing comments.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D); // Plate Geometry
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000D); // Gusset
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetThickness))
                Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.FrontRightGussetThickness.ToUnitSystem().ToSmartString()); // Gusset Thickness
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.FrontRightGussetMaterial); // Gusset Material
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetColumnClearance))
                Reporter.Value(AISCStrings.LABEL_MAR_00000071, this.mConnection.FrontRightGussetColumnClearance.ToUnitSystem().ToSmartString()); // Column Clearance
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetFlangeSideOffset))
                Reporter.Value(AISCStrings.LABEL_MAR_00000072, this.mConnection.FrontRightGussetFlangeSideOffset.ToUnitSystem().ToSmartString()); // Flange Side Offset
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetBeamClearance))
                Reporter.Value(AISCStrings.LABEL_MAR_00000073, this.mConnection.FrontRightGussetBeamClearance.ToUnitSystem().ToSmartString()); // Beam Clearance
            // The width and height parameter ids pair with differently named properties:
            // WidthSingle writes the beam side length and HeightSingle writes the column side
            // length.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetWidthSingle))
                Reporter.Value(AISCStrings.LABEL_MAR_0000004E, this.mConnection.FrontRightGussetSingleBeamGussetBeamSideLength.ToUnitSystem().ToSmartString()); // Gusset Beam Side Length
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetHeightSingle))
                Reporter.Value(AISCStrings.LABEL_MAR_0000004F, this.mConnection.FrontRightGussetSingleBeamGussetColumnSideLength.ToUnitSystem().ToSmartString()); // Gusset Column Side Length
            // L1 and L2 each have their own parameter id and label. Their label ids are not in row
            // order, so match each row by its id and not by its position.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetL1))
                Reporter.Value(AISCStrings.LABEL_MAR_00000077, this.mConnection.FrontRightGussetL1.ToUnitSystem().ToSmartString()); // L1
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetL2))
                Reporter.Value(AISCStrings.LABEL_MAR_00000075, this.mConnection.FrontRightGussetL2.ToUnitSystem().ToSmartString()); // L2
            // The flange-side and web-side distances share the same comment text. They use
            // separate label IDs, parameter IDs and properties, so both can appear.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetFlangeDist))
                Reporter.Value(AISCStrings.LABEL_MAR_0000006B, this.mConnection.FrontRightGussetFlangeSideDistanceToConnector.ToUnitSystem().ToSmartString()); // Distance From Brace To Connector
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetWebDist))
                Reporter.Value(AISCStrings.LABEL_MAR_0000006C, this.mConnection.FrontRightGussetWebSideDistanceToConnector.ToUnitSystem().ToSmartString()); // Distance From Brace To Connector
            // The parameter id here carries no side, but the property is the brace side one. The
            // column side option on the next row has its own id, so both can show at once.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetConsiderDiagonalCut))
                Reporter.Value(AISCStrings.LABEL_JOA_00000026, this.mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide.ToYesNoString()); // Consider Diagonal Cut At Brace End
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetConsiderDiagonalCutOnColumnSide))
                Reporter.Value(AISCStrings.LABEL_JOA_00000027, this.mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide.ToYesNoString()); // Consider Diagonal Cut At Column End
            // FrontRightGussetDistanceFromEdgeCutToBolts is paired with the property
            // FrontRightGussetDiagonalCutEdgeDistanceToBolts. The names differ, so any rename has
            // to keep these two together.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetDistanceFromEdgeCutToBolts))
                Reporter.Value(AISCStrings.LABEL_JOA_00000028, this.mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts.ToUnitSystem().ToSmartString()); // Brace-To-Connector Distance
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector))
                Reporter.Value(AISCStrings.LABEL_MAR_00000039, this.mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector.ToUnitSystem().ToSmartString()); // Distance From Gusset Inside Cut To Brace Connector
            Reporter.TitleEnd(); // Gusset
            // This end closes Plate Geometry only. Right Gusset stays open, so the connector
            // groups below are its children.
            Reporter.TitleEnd();

            // Right beam connector group. The front beam uses a different label id for its group,
            // even though both carry the comment Beam-To-Gusset. Keep the two IDs apart so the two
            // groups stay distinguishable.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000068); // Beam-To-Gusset
            // The Parameters subtitle of this group holds just one row, the connector type.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Parameters
            // The groups after this one (Directly Welded, Single Angle, Beam Side, Support Side
            // and the bolted group) are always written as titles whatever the connector type. Each
            // of their rows depends only on its own IsActive check.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetConnectorType))
                Reporter.Value(AISCStrings.LABEL_SER_00000005, this.mConnection.RightBeamToGussetConnectorType.Description()); // Connector Type
            Reporter.TitleEnd();

            // This group covers a beam welded straight to the gusset: weld, fillet size and weld
            // length, each on its own check.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190); // Directly Welded
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetDirectlyWeldedWeld))
                Reporter.Value(AISCStrings.LABEL_MAR_00000070, this.mConnection.RightBeamToGussetDirectlyWeldedWeld); // Weld Type
            // The fillet size is sent as ToString() of the property, not through the ToUnitSystem
            // and ToSmartString chain used for the weld length two rows down.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetDirectlyWeldedWeldD))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, this.mConnection.RightBeamToGussetDirectlyWeldedWeldD.ToString()); // Fillet Size
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetDirectlyWeldedWeldLength))
                Reporter.Value(AISCStrings.LABEL_SER_00000031, this.mConnection.RightBeamToGussetDirectlyWeldedWeldLength.ToUnitSystem().ToSmartString()); // Weld Length
            Reporter.TitleEnd();

            // The Single Angle group lists the clip angle geometry. Both length rows below use the
            // same Length label.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000016); // Single Angle
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleClearance))
                Reporter.Value(AISCStrings.LABEL_MAR_00000076, this.mConnection.RightBeamToGussetAngleClearance.ToUnitSystem().ToSmartString()); // Clip Angle Setback
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSection))
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.RightBeamToGussetAngleSection); // Clip Angle Section
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.RightBeamToGussetAngleMaterial); // Clip Angle Material
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleShortLegOnBeam))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C1, this.mConnection.RightBeamToGussetAngleShortLegOnBeam.ToYesNoString()); // Angle Short Leg On Beam
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetIsDoubleAngle))
                Reporter.Value(AISCStrings.LABEL_MAR_00000029, this.mConnection.RightBeamToGussetIsDoubleAngle.ToYesNoString()); // Double Angle
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleLocatedAtTop))
                Reporter.Value(AISCStrings.LABEL_MAR_00000022, this.mConnection.RightBeamToGussetAngleLocatedAtTop.ToYesNoString()); // Top
            // This first Length row is the angle length design parameter, controlled by IsActive.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleLength))
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, this.mConnection.RightBeamToGussetAngleLength.ToUnitSystem().ToSmartString()); // Length
            // This second Length row is controlled by a _Visible method, not by IsActive, and its
            // number comes from the joint. If both checks pass, the group shows two rows labelled
            // Length: the parameter first, then the joint's computed value.
            if (this.mConnection.RightBeamToGussetConnectorAngleLength_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(this.mJoint.RightBeamToGussetConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Length
            Reporter.TitleEnd();

            // The Beam Side group covers the clip angle's connection to the beam: connection type,
            // bolt group and layout, end distances, hole types and welds. The Support Side group
            // that follows writes the same list with SupportSide ids.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_0000001C); // Beam Side
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideConnectionType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, this.mConnection.RightBeamToGussetAngleBeamSideConnectionType.Description()); // Connection Type
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.RightBeamToGussetAngleBeamSideBolts); // Bolt Group
            // Bolt counts are written with ToString(), with no unit handling, as are the row
            // counts on the next line.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltNcols))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.RightBeamToGussetAngleBeamSideBoltNcols.ToString()); // Columns
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltNrows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.RightBeamToGussetAngleBeamSideBoltNrows.ToString()); // Rows
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            // The clip angle end distances use SER labels 08 and 09. The same labels are used for
            // the Support Side group and for the front beam's angle groups.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsAngleLeV))
                Reporter.Value(AISCStrings.LABEL_SER_00000008, this.mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance For Clip Angle
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsAngleLeH))
                Reporter.Value(AISCStrings.LABEL_SER_00000009, this.mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance For Clip Angle
            // The member hole type is labelled Load Transfer and the member slot direction Long
            // Slots Orientation. The angle's own hole type and slot direction follow with the Bolt
            // Holes and Slotted Holes labels.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsMemberHoleType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, this.mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType.Description()); // Load Transfer
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, this.mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection.Description()); // Long Slots Orientation
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsAngleHoleType))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, this.mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType.Description()); // Bolt Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, this.mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection.Description()); // Slotted Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideWeld))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, this.mConnection.RightBeamToGussetAngleBeamSideWeld); // Welds
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleBeamSideWeldD))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, this.mConnection.RightBeamToGussetAngleBeamSideWeldD.ToString()); // Weld Fillet Size
            Reporter.TitleEnd();

            // The Support Side group writes the Beam Side rows in the same order, with SupportSide
            // ids and properties.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000020); // Support Side
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideConnectionType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, this.mConnection.RightBeamToGussetAngleSupportSideConnectionType.Description()); // Connection Type
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.RightBeamToGussetAngleSupportSideBolts); // Bolt Group
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltNcols))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.RightBeamToGussetAngleSupportSideBoltNcols.ToString()); // Columns
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltNrows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.RightBeamToGussetAngleSupportSideBoltNrows.ToString()); // Rows
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsAngleLeV))
                Reporter.Value(AISCStrings.LABEL_SER_00000008, this.mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance For Clip Angle
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsAngleLeH))
                Reporter.Value(AISCStrings.LABEL_SER_00000009, this.mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance For Clip Angle
            // From here to the fillet size, the support side uses MAR label IDs for load transfer,
            // slot orientation, welds and fillet size, where the beam side uses SCR IDs. Keep each
            // side's own IDs when editing either block.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsMemberHoleType))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, this.mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType.Description()); // Load Transfer
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, this.mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection.Description()); // Long Slots Orientation
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsAngleHoleType))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, this.mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType.Description()); // Bolt Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, this.mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection.Description()); // Slotted Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideWeld))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003E, this.mConnection.RightBeamToGussetAngleSupportSideWeld); // Welds
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetAngleSupportSideWeldD))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003F, this.mConnection.RightBeamToGussetAngleSupportSideWeldD.ToString()); // Weld Fillet Size
            Reporter.TitleEnd();

            // This group covers bolting the beam to an angle or plate. It lists holes for both the
            // gusset and the beam, then the bolt layout and end distances.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000018); // Bolted to Angle / Plate
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetBolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.RightBeamToGussetBolts); // Bolts
            // There are two hole type ids: RightBeamToGussetGussetHoleType is the gusset's holes,
            // and RightBeamToGussetHoleType, without the second Gusset, is the beam's holes. Slot
            // directions follow the same naming.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetGussetHoleType))
                Reporter.Value(AISCStrings.LABEL_SER_0000000A, this.mConnection.RightBeamToGussetGussetHoleType.Description()); // Gusset Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetGussetSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SER_0000000B, this.mConnection.RightBeamToGussetGussetSlotDirection.Description()); // Gusset Slotted Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetHoleType))
                Reporter.Value(AISCStrings.LABEL_SER_0000000C, this.mConnection.RightBeamToGussetHoleType.Description()); // Beam Holes
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SER_0000000D, this.mConnection.RightBeamToGussetSlotDirection.Description()); // Beam Slot Directions
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetNcols))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.RightBeamToGussetNcols.ToString()); // Columns
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetNrows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.RightBeamToGussetNrows.ToString()); // Rows
            // Row spacing is written before column spacing here, while the angle groups above
            // write column spacing first. The report follows the order of the code.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.RightBeamToGussetSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.RightBeamToGussetSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            // End distances here use the MAR label IDs. The brace group uses different IDs for its
            // end distances.
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetLeV))
                Reporter.Value(AISCStrings.LABEL_MAR_00000023, this.mConnection.RightBeamToGussetLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance
            if (this.mConnection.IsActive((int)DesignParamId.RightBeamToGussetLeH))
                Reporter.Value(AISCStrings.LABEL_MAR_00000024, this.mConnection.RightBeamToGussetLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance
            Reporter.TitleEnd();

            // This end closes the right beam's Beam-To-Gusset group, opened with
            // LABEL_MAR_00000068. The next group opens with LABEL_MAR_00000069.
            Reporter.TitleEnd(); // Beam-To-Gusset

            // The front beam connector block mirrors the right beam block parameter by parameter.
            // A change to one usually needs the same change in the other, using the Front IDs and
            // properties.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000069); // Beam-To-Gusset
            // As in the right beam block, the Parameters subtitle holds only the connector type.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Parameters
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetConnectorType))
                Reporter.Value(AISCStrings.LABEL_SER_00000005, this.mConnection.FrontBeamToGussetConnectorType.Description()); // Connector Type
            Reporter.TitleEnd(); // Parameters

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190); // Directly Welded
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetDirectlyWeldedWeld))
                Reporter.Value(AISCStrings.LABEL_MAR_00000070, this.mConnection.FrontBeamToGussetDirectlyWeldedWeld); // Weld Type
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetDirectlyWeldedWeldD))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C8, this.mConnection.FrontBeamToGussetDirectlyWeldedWeldD.ToString()); // Fillet Size
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetDirectlyWeldedWeldLength))
                Reporter.Value(AISCStrings.LABEL_SER_00000031, this.mConnection.FrontBeamToGussetDirectlyWeldedWeldLength.ToUnitSystem().ToSmartString()); // Weld Length
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000016); // Single Angle
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleClearance))
                Reporter.Value(AISCStrings.LABEL_MAR_00000076, this.mConnection.FrontBeamToGussetAngleClearance.ToUnitSystem().ToSmartString()); // Clip Angle Setback
            // The trailing comments here say Angle Section and Angle Material, but the label ids
            // match the right block's clip angle section and material, so the report shows the
            // same text for both beams.
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSection))
                Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.FrontBeamToGussetAngleSection); // Angle Section
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleMaterial))
                Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.FrontBeamToGussetAngleMaterial); // Angle Material
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleShortLegOnBeam))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C1, this.mConnection.FrontBeamToGussetAngleShortLegOnBeam.ToYesNoString()); // Angle Short Leg On Beam
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetIsDoubleAngle))
                Reporter.Value(AISCStrings.LABEL_MAR_00000029, this.mConnection.FrontBeamToGussetIsDoubleAngle.ToYesNoString()); // Double Angle
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleLocatedAtTop))
                Reporter.Value(AISCStrings.LABEL_MAR_00000022, this.mConnection.FrontBeamToGussetAngleLocatedAtTop.ToYesNoString()); // Top
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleLength))
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, this.mConnection.FrontBeamToGussetAngleLength.ToUnitSystem().ToSmartString()); // Length
            // As in the right block, this row takes the joint's computed front angle length and is
            // controlled by a _Visible method. It can appear alongside the Length parameter row
            // above it.
            if (this.mConnection.FrontBeamToGussetConnectorAngleLength_Visible())
                Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(this.mJoint.FrontBeamToGussetConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Length
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_MAR_0000001C); // Beam Side
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideConnectionType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, this.mConnection.FrontBeamToGussetAngleBeamSideConnectionType.Description()); // Connection Type
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.FrontBeamToGussetAngleBeamSideBolts); // Bolt Group
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltNcols))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.FrontBeamToGussetAngleBeamSideBoltNcols.ToString()); // Columns
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltNrows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.FrontBeamToGussetAngleBeamSideBoltNrows.ToString()); // Rows
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsAngleLeV))
                Reporter.Value(AISCStrings.LABEL_SER_00000008, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance For Clip Angle
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsAngleLeH))
                Reporter.Value(AISCStrings.LABEL_SER_00000009, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance For Clip Angle
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000088, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType.Description()); // Load Transfer
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SCR_00000089, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection.Description()); // Long Slots Orientation
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType.Description()); // Bolt Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection.Description()); // Slotted Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideWeld))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008D, this.mConnection.FrontBeamToGussetAngleBeamSideWeld); // Welds
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleBeamSideWeldD))
                Reporter.Value(AISCStrings.LABEL_SCR_0000008E, this.mConnection.FrontBeamToGussetAngleBeamSideWeldD.ToString()); // Weld Fillet Size
            Reporter.TitleEnd();

            Reporter.TitleBegin(AISCStrings.LABEL_MAR_00000020); // Support Side
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideConnectionType))
                Reporter.Value(AISCStrings.LABEL_SCR_00000030, this.mConnection.FrontBeamToGussetAngleSupportSideConnectionType.Description()); // Connection Type
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.FrontBeamToGussetAngleSupportSideBolts); // Bolt Group
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltNcols))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.FrontBeamToGussetAngleSupportSideBoltNcols.ToString()); // Columns
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltNrows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.FrontBeamToGussetAngleSupportSideBoltNrows.ToString()); // Rows
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsAngleLeV))
                Reporter.Value(AISCStrings.LABEL_SER_00000008, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance For Clip Angle
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsAngleLeH))
                Reporter.Value(AISCStrings.LABEL_SER_00000009, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance For Clip Angle
            // The front support side uses the same MAR label ids as the right support side for
            // load transfer, slot orientation, welds and fillet size.
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003C, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType.Description()); // Load Transfer
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003D, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection.Description()); // Long Slots Orientation
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C6, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType.Description()); // Bolt Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SCR_000000C7, this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection.Description()); // Slotted Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideWeld))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003E, this.mConnection.FrontBeamToGussetAngleSupportSideWeld); // Welds
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetAngleSupportSideWeldD))
                Reporter.Value(AISCStrings.LABEL_MAR_0000003F, this.mConnection.FrontBeamToGussetAngleSupportSideWeldD.ToString()); // Weld Fillet Size
            Reporter.TitleEnd();

            // The front bolted group also writes row spacing before column spacing, and uses the
            // MAR end distance labels.
            Reporter.TitleBegin(AISCStrings.LABEL_SER_00000018); // Bolted to Angle / Plate
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetBolts))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.FrontBeamToGussetBolts); // Bolts
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetGussetHoleType))
                Reporter.Value(AISCStrings.LABEL_SER_0000000A, this.mConnection.FrontBeamToGussetGussetHoleType.Description()); // Gusset Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetGussetSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SER_0000000B, this.mConnection.FrontBeamToGussetGussetSlotDirection.Description()); // Gusset Slotted Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetHoleType))
                Reporter.Value(AISCStrings.LABEL_SER_0000000C, this.mConnection.FrontBeamToGussetHoleType.Description()); // Beam Holes
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SER_0000000D, this.mConnection.FrontBeamToGussetSlotDirection.Description()); // Beam Slot Directions
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetNcols))
                Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.FrontBeamToGussetNcols.ToString()); // Columns
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetNrows))
                Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.FrontBeamToGussetNrows.ToString()); // Rows
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.FrontBeamToGussetSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.FrontBeamToGussetSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetLeV))
                Reporter.Value(AISCStrings.LABEL_MAR_00000023, this.mConnection.FrontBeamToGussetLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance
            if (this.mConnection.IsActive((int)DesignParamId.FrontBeamToGussetLeH))
                Reporter.Value(AISCStrings.LABEL_MAR_00000024, this.mConnection.FrontBeamToGussetLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance
            Reporter.TitleEnd();

            // This end closes the front beam's Beam-To-Gusset group. Right Gusset is still open.
            Reporter.TitleEnd(); // Beam-To-Gusset

            // Diagonal-To-Gusset has only a Parameters subtitle. All its rows describe the bolted
            // connection between the front-right brace and the gusset.
            Reporter.TitleBegin(AISCStrings.LABEL_MAR_0000006A); // Diagonal-To-Gusset
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Parameters
            // The parameter id FrontRightBraceBolt is singular while the property
            // FrontRightBraceBolts is plural. They are paired only on these lines.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceBolt))
                Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.FrontRightBraceBolts); // Bolts
            // The gusset hole rows reuse SER labels 0A and 0B from the beam groups. The brace's
            // own holes use SER labels 14 and 15.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceGussetHoleType))
                Reporter.Value(AISCStrings.LABEL_SER_0000000A, this.mConnection.FrontRightBraceGussetHoleType.Description()); // Gusset Hole Type
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceGussetSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SER_0000000B, this.mConnection.FrontRightBraceGussetSlotDirection.Description()); // Gusset Slot Direction
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceHoleType))
                Reporter.Value(AISCStrings.LABEL_SER_00000014, this.mConnection.FrontRightBraceHoleType.Description()); // Brace Hole Type
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceSlotDirection))
                Reporter.Value(AISCStrings.LABEL_SER_00000015, this.mConnection.FrontRightBraceSlotDirection.Description()); // Brace Slot Direction
            // Bolt columns and rows use JOA label IDs here, unlike the SCR IDs used for columns
            // and rows in the beam connector groups.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceNcols))
                Reporter.Value(AISCStrings.LABEL_JOA_00000029, this.mConnection.FrontRightBraceNcols.ToString()); // Bolt Columns
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceNrows))
                Reporter.Value(AISCStrings.LABEL_JOA_0000002B, this.mConnection.FrontRightBraceNrows.ToString()); // Bolt Rows
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceSpaV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.FrontRightBraceSpaV.ToUnitSystem().ToSmartString()); // Bolt Row Spacing
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceSpaH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.FrontRightBraceSpaH.ToUnitSystem().ToSmartString()); // Bolt Column Spacing
            // The vertical and horizontal end distances use SCR label IDs specific to the brace.
            // They are not the IDs used for the beam-to-gusset end distances.
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceLeV))
                Reporter.Value(AISCStrings.LABEL_SCR_00000183, this.mConnection.FrontRightBraceLeV.ToUnitSystem().ToSmartString()); // Vertical End Distance
            if (this.mConnection.IsActive((int)DesignParamId.FrontRightBraceLeH))
                Reporter.Value(AISCStrings.LABEL_SCR_00000182, this.mConnection.FrontRightBraceLeH.ToUnitSystem().ToSmartString()); // Horizontal End Distance
            // This end closes Parameters and the next closes Diagonal-To-Gusset.
            Reporter.TitleEnd();

            Reporter.TitleEnd(); // Diagonal-To-Gusset

            // The last end closes Right Gusset, opened before Plate Geometry. With this call every
            // TitleBegin in Run has a matching TitleEnd.
            Reporter.TitleEnd();
        }
    }
}
