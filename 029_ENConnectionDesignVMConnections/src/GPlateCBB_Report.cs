/*
 * Builds the report for a GPlateCBB connection by walking its properties in a fixed order and
 * handing each one, as text, to an IDataReporterCallback. The class keeps the connection and its
 * joint. Run opens nested titled sections with TitleBegin, fills them with Bitmap and Value calls,
 * and closes each with a matching TitleEnd, covering diagrams, design properties, connecting
 * members and detailing per side and per brace. Rows read from the connection appear only when
 * IsActive passes, while diagrams and the few joint-backed rows depend on the connection's
 * _Visible methods. Flags become yes/no text, enumerations their Description, and quantities go
 * through ToUnitSystem and ToSmartString.
 */
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Core;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport for one connection and its joint, both fixed at
    /// construction. Run never assigns to either field, so one instance can produce the report any
    /// number of times. Each run queries the connection's properties and visibility methods again,
    /// so the output follows their state at the moment Run is called, not at construction.
    /// </summary>
    public class GPlateCBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies nearly every row. Its IsActive method decides whether a property gets a row,
        /// its _Visible methods decide the diagrams and the joint-backed rows, and its properties
        /// supply the values themselves.
        /// </summary>
        private readonly GPlateCBB mConnection;
        /// <summary>
        /// Read in only twelve places: the vertical length, horizontal length and splice plate
        /// description for each of the four braces. Each of those reads happens only after the
        /// matching _Visible method on the connection returns true.
        /// </summary>
        private readonly GussetBeamBracesJointDXF mJoint;

        /// <summary>
        /// Stores the two references exactly as given, with no checks. A null Connection fails at
        /// the first visibility call inside Run. A null Joint goes unnoticed unless one of the
        /// joint-backed rows becomes visible, and then it fails at that row.
        /// </summary>
        public GPlateCBB_Report(GPlateCBB Connection, GussetBeamBracesJointDXF Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole report in one pass, and the reporter receives calls in exactly the
        /// order written here. Four top-level sections follow one another: graphics, design
        /// properties, connecting elements and detailing. Every TitleBegin and TitleEnd call is
        /// unconditional, so the heading frame is identical for every connection; only the Bitmap
        /// and Value calls vary. Moving or dropping a single TitleEnd would shift every later row
        /// under the wrong heading, because nesting depends only on the order of these calls.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Graphic - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);


            // Opens an untitled level inside the graphics section. The diagram subsection and the
            // two empty titled subsections that follow all sit inside it, and it is closed by the
            // second-to-last TitleEnd of this block.
            Reporter.TitleBegin("");

            // JOAGraphics - Beginning Section

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

            // Add Diagrams

            if (mConnection.GussetPlateCBB_EP_Right_Visible())
            {
                // Each diagram is emitted with an empty caption and a fixed bitmap file name. The
                // eight checks are independent ifs, so anything from none to all eight images can
                // appear. They always come in this order: four right-side diagrams, then four
                // left-side ones.
                Reporter.Bitmap("", "GussetPlateCBB_EP_Right.bmp");
            }
            // Nothing here makes the right-side diagrams exclusive of one another. If only one
            // should appear at a time, that rule has to live in the connection's _Visible methods.
            if (mConnection.GussetPlateCBB_DW_RightCleat_Visible())
            {
                // The cleat assembly diagram is checked separately from the plain cleat diagram,
                // so both can be emitted one after the other.
                Reporter.Bitmap("", "GussetPlateCBB_DW_RightCleat.bmp");
            }
            // The assembly diagram check is independent of the neighbouring checks; nothing here
            // compares it with the others.
            if (mConnection.GussetPlateCBB_DW_RightCleatAssembly_Visible())
            {
                // File names are literal strings, so renaming a bitmap resource means changing the
                // matching string here as well.
                Reporter.Bitmap("", "GussetPlateCBB_DW_RightCleatAssembly.bmp");
            }
            // The brace-only diagram is the last right-side check, so when it is visible its image
            // follows any other right-side images.
            if (mConnection.GussetPlateCBB_DW_RightBraceOnly_Visible())
            {
                // Like the other diagrams, this one passes an empty string as its caption.
                Reporter.Bitmap("", "GussetPlateCBB_DW_RightBraceOnly.bmp");
            }
            // The left-side diagrams repeat the right-side pattern in the same order: end plate,
            // cleat, cleat assembly, brace only. A connection with both sides visible therefore
            // shows the four right images before the four left ones.
            if (mConnection.GussetPlateCBB_EP_Left_Visible())
            {
                // Left end-plate diagram, gated independently of its right-side counterpart.
                Reporter.Bitmap("", "GussetPlateCBB_EP_Left.bmp");
            }
            // The left cleat diagram check is independent of the left end-plate check just above
            // it.
            if (mConnection.GussetPlateCBB_DW_LeftCleat_Visible())
            {
                // Same empty-caption Bitmap call as the right-side cleat diagram, with the
                // left-side file name.
                Reporter.Bitmap("", "GussetPlateCBB_DW_LeftCleat.bmp");
            }
            // Left cleat assembly diagram; its visibility method is separate from the left cleat
            // method.
            if (mConnection.GussetPlateCBB_DW_LeftCleatAssembly_Visible())
            {
                // Same empty-caption call as the right-side assembly diagram, with the left-side
                // file name.
                Reporter.Bitmap("", "GussetPlateCBB_DW_LeftCleatAssembly.bmp");
            }
            // Last of the eight diagram checks; the diagram subsection closes right after it.
            if (mConnection.GussetPlateCBB_DW_LeftBraceOnly_Visible())
            {
                // Left brace-only diagram, the final image the graphics section can contain.
                Reporter.Bitmap("", "GussetPlateCBB_DW_LeftBraceOnly.bmp");
            }


            // JOAGraphics - Ending Section

            Reporter.TitleEnd();



            // Opens a titled subsection and closes it immediately with nothing in between, so the
            // reporter receives a heading with no rows.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);


            // Closes the empty subsection just opened.
            Reporter.TitleEnd();



            // A second heading-only subsection, placed after the first one under the same untitled
            // level.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);


            // Closes the second empty subsection.
            Reporter.TitleEnd();

            // Closes the untitled level opened at the start of the graphics block, ending the
            // nesting that holds the diagrams and the two empty subsections.
            Reporter.TitleEnd();

            // Closes the graphics section itself, so the design-properties section that follows is
            // its sibling rather than its child.
            Reporter.TitleEnd();

            // Design Properties - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);

            // Another untitled level, holding the three subsections below just as the graphics
            // block's untitled level held its contents.
            Reporter.TitleBegin("");

            // UserInputData - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            // This subsection is opened and closed with nothing in between, so it contributes only
            // a heading. The same is true of the next two.
            Reporter.TitleEnd();

            // AnalysisData - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
            // Heading-only, like its neighbours; no Value call is made while it is open.
            Reporter.TitleEnd();

            // DetailingData - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
            // The third heading-only subsection; its title constant differs from the other two,
            // but it emits no rows either.
            Reporter.TitleEnd();

            // Closes the untitled level of the design-properties section.
            Reporter.TitleEnd();

            // Closes the design-properties section, which never emits a Value row in this code.
            Reporter.TitleEnd();

            // Connecting Elements - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);

            // Untitled level holding only the general subsection. It is closed right after that
            // subsection, so the column, beam and brace groups that follow are its siblings inside
            // the connecting-elements section, not its children.
            Reporter.TitleBegin("");

            // ConnectingElementsGeneral - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001BF);

            // 01 UseRightBeam
            if (mConnection.IsActive((int)ConnectionProperty.CBB_UseConnectionRightBeam))
            {
                // The row exists only when IsActive reports the property; the value itself does
                // not affect that. A connection without a right beam whose property is active
                // still gets a row, carrying whatever ToYesNoString returns for false. The enum
                // member is cast to int because that is the form IsActive takes.
                Reporter.Value(ENStrings.LABEL_SCR_00000004, mConnection.HasRightBeam.ToYesNoString());
            }

            // 02 UseLeftBeam
            if (mConnection.IsActive((int)ConnectionProperty.CBB_UseConnectionLeftBeam))
            {
                // Has its own IsActive check, independent of the right-beam check, so either row,
                // both or neither can appear.
                Reporter.Value(ENStrings.LABEL_SCR_00000005, mConnection.HasLeftBeam.ToYesNoString());
            }

            // 03 ActiveUpperRightBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ActiveUpperRightBrace))
            {
                // The four brace flags are listed upper-right, upper-left, lower-left,
                // lower-right. The per-brace subsections later in the report follow that same
                // order, in both the connecting-elements and detailing sections.
                Reporter.Value(ENStrings.LABEL_SCR_00000194, mConnection.HasURBrace.ToYesNoString());
            }

            // 04 ActiveUpperLeftBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ActiveUpperLeftBrace))
            {
                // The upper-left brace flag comes from HasULBrace and its row is gated by its own
                // property key.
                Reporter.Value(ENStrings.LABEL_SCR_00000195, mConnection.HasULBrace.ToYesNoString());
            }

            // 05 ActiveLowerLeftBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ActiveLowerLeftBrace))
            {
                // Lower-left comes third here, ahead of lower-right, matching the order of the
                // brace groups further down.
                Reporter.Value(ENStrings.LABEL_SCR_00000196, mConnection.HasLLBrace.ToYesNoString());
            }

            // 06 ActiveLowerRightBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ActiveLowerRightBrace))
            {
                // Lower-right brace flag, the last of the four brace presence rows.
                Reporter.Value(ENStrings.LABEL_SCR_00000197, mConnection.HasLRBrace.ToYesNoString());
            }

            // 07 AlignBeams
            if (mConnection.IsActive((int)ConnectionProperty.CBB_AlignBeams))
            {
                // Last row of the general subsection. Like the other flags it is turned into
                // yes/no text before it reaches the reporter.
                Reporter.Value(ENStrings.LABEL_SCR_00000198, mConnection.AlignBeams.ToYesNoString());
            }


            // Closes the general subsection.
            Reporter.TitleEnd();


            // Closes the untitled level, not the connecting-elements section. That section stays
            // open until after the lower-right brace group.
            Reporter.TitleEnd();

            // ConnectingElements - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);

            // Column - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 08 Column Section
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ColumnSectionDefaultValue))
            {
                // The section name is handed over unchanged, with no formatting call.
                // String-valued rows such as sections, materials, welds and bolts are passed this
                // way throughout.
                Reporter.Value(ENStrings.LABEL_SCR_00000199, mConnection.Column_Section);
            }

            // 09 Column Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ColumnMaterialDefault))
            {
                // Material is passed as it stands, like the section name above it.
                Reporter.Value(ENStrings.LABEL_SCR_0000019A, mConnection.Column_Material);
            }

            // 10 ColumnOrientation
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ColumnOrientation))
            {
                // Orientation goes through its Description method, so the reporter gets that text
                // rather than the raw enumeration value.
                Reporter.Value(ENStrings.LABEL_SCR_0000019B, mConnection.ColumnOrientation.Description());
            }

            // 11 ColumnEndCut
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ColumnEndCut))
            {
                // The end-cut property key gates a flag read from IsColumnEnd, shown as yes/no
                // text.
                Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.IsColumnEnd.ToYesNoString());
            }

            // 12 ColumnSupportingMemberFlangePosition
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ColumnSupportingMemberFlangePosition))
            {
                // Flange position is an enumeration and is shown through Description, like the
                // orientation row.
                Reporter.Value(ENStrings.LABEL_SCR_000001EF, mConnection.SupportingMemberFlangePosition.Description());
            }


            // Closes the column's inner subsection.
            Reporter.TitleEnd();



            // Closes the column group. The right beam group that follows is a sibling under the
            // connecting-elements section.
            Reporter.TitleEnd();

            // RightBeam - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000004);
            // The right beam group reuses the title constant that labelled the right-beam flag
            // earlier. Its inner subsection reuses the title constant of the column's inner
            // subsection, so the same headings recur under different parents.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 13 RightBeam
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightBeamSectionDefaultValue))
            {
                // The label constants for section and material here are the same ones used for the
                // left beam and for every brace. Only the enclosing heading tells these rows apart
                // in the output.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.RightBeam_Section);
            }

            // 14 RightBeamMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightBeamMaterialDefault))
            {
                // Material row, gated by the right beam's own material property key.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.RightBeam_Material);
            }

            // 15 RightBeamFlangePosition
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightBeamFlangePosition))
            {
                // This flange position uses a different label constant from the column's flange
                // position row, though both are shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001EB, mConnection.RightBeamFlangePosition.Description());
            }


            // Closes the right beam's inner subsection.
            Reporter.TitleEnd();

            // Closes the right beam group.
            Reporter.TitleEnd();

            // LeftBeam - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000005);
            // The left beam repeats the right beam's layout, with the left-beam heading and the
            // same inner subsection title.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 16 LeftBeam
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftBeamSectionDefaultValue))
            {
                // Same label constant as the right beam's section row, with the value read from
                // LeftBeam_Section.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LeftBeam_Section);
            }

            // 17 LeftBeam
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftBeamMaterialDefault))
            {
                // Same label constant as the right beam's material row; the value comes from
                // LeftBeam_Material.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LeftBeam_Material);
            }

            // 18 LeftBeamFlangePosition
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftBeamFlangePosition))
            {
                // Left flange position, shown through Description under the same label the right
                // beam uses.
                Reporter.Value(ENStrings.LABEL_SCR_000001EB, mConnection.LeftBeamFlangePosition.Description());
            }


            // Closes the left beam's inner subsection.
            Reporter.TitleEnd();

            // Closes the left beam group.
            Reporter.TitleEnd();

            // URBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000194);
            // The upper-right brace group holds a main subsection of eight guarded rows, then a
            // working-points subsection of five. The other three braces repeat this layout, the
            // same label constants and the same conversions, with their own property keys.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 19 URBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_SectionDefaultValue))
            {
                // Section name passed unchanged, under the section label shared with the beams.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.URBrace_Section);
            }

            // 20 URBrace_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_MaterialDefault))
            {
                // Material passed unchanged, under the shared material label.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_Material);
            }

            // 21 URBrace_SlopeAngle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_SlopeAngle_Default))
            {
                // The slope angle goes through ToSmartString with DataType.Angle and skips
                // ToUnitSystem, unlike the length rows. Its text therefore follows that angle
                // formatting rather than the length conversion chain.
                Reporter.Value(ENStrings.LABEL_SCR_0000019C, mConnection.URBrace_SlopeAngle.ToSmartString(DataType.Angle));
            }

            // 22 URBrace_Rotation
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Rotation))
            {
                // Rotation is an enumeration shown through Description, under a label constant
                // from the JOA group rather than the SCR group used by its neighbours.
                Reporter.Value(ENStrings.LABEL_JOA_00000010, mConnection.URBrace_Rotation.Description());
            }

            // 23 URBrace_OSL - Use Bracing Corners Options for Framing
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_OSL))
            {
                // Flag shown as yes/no text. Its IsActive key and its value property share the OSL
                // part of the name.
                Reporter.Value(ENStrings.LABEL_SCR_0000019D, mConnection.URBrace_OSL.ToYesNoString());
            }

            // 24 URBrace_LSOG - Longest Side OutSide of Gusset Plate
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_LSOG))
            {
                // Another flag in yes/no form, gated by the LSOG property key.
                Reporter.Value(ENStrings.LABEL_SCR_0000019E, mConnection.URBrace_LSOG.ToYesNoString());
            }

            // 25 URBrace_Invert
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Invert))
            {
                // The invert flag is reported independently of the two flags above; nothing here
                // ties them together.
                Reporter.Value(ENStrings.LABEL_SCR_0000019F, mConnection.URBrace_Invert.ToYesNoString());
            }

            // 26 URBrace_dV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_dV))
            {
                // dV is a quantity: ToUnitSystem converts it and ToSmartString turns the result
                // into text. The printed value therefore depends on the conversion, not only on
                // the stored value.
                Reporter.Value(ENStrings.LABEL_SCR_000001A0, mConnection.URBrace_dV.ToUnitSystem().ToSmartString());
            }


            // Closes the main subsection. The working-points subsection opens next as its sibling
            // within the upper-right brace group.
            Reporter.TitleEnd();

            // URBrace Working Points - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C0);

            // 27 URBrace_WP_x
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_WP_x))
            {
                // Working-point coordinates and the three gusset lengths that follow are all
                // converted and formatted the same way. Their five label constants are shared by
                // all four braces.
                Reporter.Value(ENStrings.LABEL_SCR_000001A1, mConnection.URBrace_WP_x.ToUnitSystem().ToSmartString());
            }

            // 28 URBrace_WP_y
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_WP_y))
            {
                // The y coordinate follows the x coordinate under a separate label constant and
                // its own IsActive key.
                Reporter.Value(ENStrings.LABEL_SCR_000001A2, mConnection.URBrace_WP_y.ToUnitSystem().ToSmartString());
            }

            // 29 URBrace_GussetPlate_Le
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_Le))
            {
                // First of three gusset plate lengths for this brace: Le, then LeS, then LeI.
                Reporter.Value(ENStrings.LABEL_SCR_000001A3, mConnection.URBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }

            // 30 URBrace_GussetPlate_LeS
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_LeS))
            {
                // LeS uses the label constant next in sequence after Le's, with the same
                // ToUnitSystem and ToSmartString chain.
                Reporter.Value(ENStrings.LABEL_SCR_000001A4, mConnection.URBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }

            // 31 URBrace_GussetPlate_LeI
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_LeI))
            {
                // LeI is the last working-points row for the upper-right brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A5, mConnection.URBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }


            // Closes the working-points subsection.
            Reporter.TitleEnd();


            // Closes the upper-right brace group.
            Reporter.TitleEnd();

            // ULBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000195);
            // The upper-left brace group mirrors the upper-right one: eight guarded rows, then
            // five in the working-points subsection, all drawn from UL-prefixed properties.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 32 ULBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_SectionDefaultValue))
            {
                // The same section label as every other member; the upper-left brace heading above
                // is what places it.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.ULBrace_Section);
            }

            // 33 ULBrace_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_MaterialDefault))
            {
                // Upper-left brace material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_Material);
            }

            // 34 ULBrace_SlopeAngle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_SlopeAngle_Default))
            {
                // Angle formatting through DataType.Angle again, without ToUnitSystem.
                Reporter.Value(ENStrings.LABEL_SCR_0000019C, mConnection.ULBrace_SlopeAngle.ToSmartString(DataType.Angle));
            }

            // 35 ULBrace_Rotation
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Rotation))
            {
                // Rotation shown through Description, under the same JOA label as the upper-right
                // brace's rotation row.
                Reporter.Value(ENStrings.LABEL_JOA_00000010, mConnection.ULBrace_Rotation.Description());
            }

            // 36 ULBrace_OSL - Use Bracing Corners Options for Framing
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_OSL))
            {
                // Flag shown as yes/no text, as for the upper-right brace.
                Reporter.Value(ENStrings.LABEL_SCR_0000019D, mConnection.ULBrace_OSL.ToYesNoString());
            }

            // 37 ULBrace_LSOG - Longest Side OutSide of Gusset Plate
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_LSOG))
            {
                // The LSOG flag for this brace, gated by its UL-prefixed key.
                Reporter.Value(ENStrings.LABEL_SCR_0000019E, mConnection.ULBrace_LSOG.ToYesNoString());
            }

            // 38 ULBrace_Invert
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Invert))
            {
                // The invert flag is independent of the OSL and LSOG rows above.
                Reporter.Value(ENStrings.LABEL_SCR_0000019F, mConnection.ULBrace_Invert.ToYesNoString());
            }

            // 39 ULBrace_dV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_dV))
            {
                // dV converted and formatted like the other lengths.
                Reporter.Value(ENStrings.LABEL_SCR_000001A0, mConnection.ULBrace_dV.ToUnitSystem().ToSmartString());
            }


            // Closes the upper-left brace's main subsection.
            Reporter.TitleEnd();

            // ULBrace Working Points - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C0);

            // 40 ULBrace_WP_x
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_WP_x))
            {
                // Working-point x for the upper-left brace, in the same subsection layout as the
                // upper-right brace's.
                Reporter.Value(ENStrings.LABEL_SCR_000001A1, mConnection.ULBrace_WP_x.ToUnitSystem().ToSmartString());
            }

            // 41 ULBrace_WP_y
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_WP_y))
            {
                // Working-point y, under the shared y label.
                Reporter.Value(ENStrings.LABEL_SCR_000001A2, mConnection.ULBrace_WP_y.ToUnitSystem().ToSmartString());
            }

            // 42 ULBrace_GussetPlate_Le
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_Le))
            {
                // Gusset Le for this brace, reusing the upper-right brace's label constant.
                Reporter.Value(ENStrings.LABEL_SCR_000001A3, mConnection.ULBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }

            // 43 ULBrace_GussetPlate_LeS
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_LeS))
            {
                // Gusset LeS, same conversion chain as its neighbours.
                Reporter.Value(ENStrings.LABEL_SCR_000001A4, mConnection.ULBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }

            // 44 ULBrace_GussetPlate_LeI
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_LeI))
            {
                // Gusset LeI, the last upper-left working-points row.
                Reporter.Value(ENStrings.LABEL_SCR_000001A5, mConnection.ULBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }


            // Closes the upper-left working-points subsection.
            Reporter.TitleEnd();


            // Closes the upper-left brace group.
            Reporter.TitleEnd();

            // LLBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000196);
            // The lower-left brace group follows the same two-subsection layout, with LL-prefixed
            // properties.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 45 LLBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_SectionDefaultValue))
            {
                // The section name for the lower-left brace is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LLBrace_Section);
            }

            // 46 LLBrace_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_MaterialDefault))
            {
                // Material passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_Material);
            }

            // 47 LLBrace_SlopeAngle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_SlopeAngle_Default))
            {
                // Slope angle formatted through DataType.Angle.
                Reporter.Value(ENStrings.LABEL_SCR_0000019C, mConnection.LLBrace_SlopeAngle.ToSmartString(DataType.Angle));
            }

            // 48 LLBrace_Rotation
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Rotation))
            {
                // Rotation shown through Description.
                Reporter.Value(ENStrings.LABEL_JOA_00000010, mConnection.LLBrace_Rotation.Description());
            }

            // 49 LLBrace_OSL - Use Bracing Corners Options for Framing
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_OSL))
            {
                // OSL flag shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000019D, mConnection.LLBrace_OSL.ToYesNoString());
            }

            // 50 LLBrace_LSOG - Longest Side OutSide of Gusset Plate
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_LSOG))
            {
                // LSOG flag shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000019E, mConnection.LLBrace_LSOG.ToYesNoString());
            }

            // 51 LLBrace_Invert
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Invert))
            {
                // Invert flag shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000019F, mConnection.LLBrace_Invert.ToYesNoString());
            }

            // 52 LLBrace_dV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_dV))
            {
                // dV converted through ToUnitSystem before formatting.
                Reporter.Value(ENStrings.LABEL_SCR_000001A0, mConnection.LLBrace_dV.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-left brace's main subsection.
            Reporter.TitleEnd();

            // LLBrace Working Points - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C0);

            // 53 LLBrace_WP_x
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_WP_x))
            {
                // The lower-left working-points rows use the same five label constants as the two
                // upper braces.
                Reporter.Value(ENStrings.LABEL_SCR_000001A1, mConnection.LLBrace_WP_x.ToUnitSystem().ToSmartString());
            }

            // 54 LLBrace_WP_y
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_WP_y))
            {
                // Working-point y for the lower-left brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A2, mConnection.LLBrace_WP_y.ToUnitSystem().ToSmartString());
            }

            // 55 LLBrace_GussetPlate_Le
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_Le))
            {
                // Gusset Le for the lower-left brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A3, mConnection.LLBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }

            // 56 LLBrace_GussetPlate_LeS
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_LeS))
            {
                // Gusset LeS for the lower-left brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A4, mConnection.LLBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }

            // 57 LLBrace_GussetPlate_LeI
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_LeI))
            {
                // Gusset LeI for the lower-left brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A5, mConnection.LLBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-left working-points subsection.
            Reporter.TitleEnd();


            // Closes the lower-left brace group.
            Reporter.TitleEnd();

            // LRBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000197);
            // The lower-right brace group is the last of the four and repeats the same layout with
            // LR-prefixed properties.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 58 LRBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_SectionDefaultValue))
            {
                // Section name for the lower-right brace, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LRBrace_Section);
            }

            // 59 LRBrace_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_MaterialDefault))
            {
                // Material for the lower-right brace, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_Material);
            }

            // 60 LRBrace_SlopeAngle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_SlopeAngle_Default))
            {
                // Slope angle formatted through DataType.Angle with no ToUnitSystem step.
                Reporter.Value(ENStrings.LABEL_SCR_0000019C, mConnection.LRBrace_SlopeAngle.ToSmartString(DataType.Angle));
            }

            // 61 LRBrace_Rotation
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Rotation))
            {
                // Rotation shown through Description.
                Reporter.Value(ENStrings.LABEL_JOA_00000010, mConnection.LRBrace_Rotation.Description());
            }

            // 62 LRBrace_OSL - Use Bracing Corners Options for Framing
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_OSL))
            {
                // OSL flag shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000019D, mConnection.LRBrace_OSL.ToYesNoString());
            }

            // 63 LRBrace_LSOG - Longest Side OutSide of Gusset Plate
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_LSOG))
            {
                // LSOG flag shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000019E, mConnection.LRBrace_LSOG.ToYesNoString());
            }

            // 64 LRBrace_Invert
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Invert))
            {
                // Invert flag shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_0000019F, mConnection.LRBrace_Invert.ToYesNoString());
            }

            // 65 LRBrace_dV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_dV))
            {
                // dV converted and formatted as a quantity.
                Reporter.Value(ENStrings.LABEL_SCR_000001A0, mConnection.LRBrace_dV.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-right brace's main subsection.
            Reporter.TitleEnd();

            // LRBrace Working Points - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C0);

            // 66 LRBrace_WP_x
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_WP_x))
            {
                // Working-point x for the lower-right brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A1, mConnection.LRBrace_WP_x.ToUnitSystem().ToSmartString());
            }

            // 67 LRBrace_WP_y
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_WP_y))
            {
                // Working-point y for the lower-right brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A2, mConnection.LRBrace_WP_y.ToUnitSystem().ToSmartString());
            }

            // 68 LRBrace_GussetPlate_Le
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_Le))
            {
                // Gusset Le for the lower-right brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A3, mConnection.LRBrace_GussetPlate_Le.ToUnitSystem().ToSmartString());
            }

            // 69 LRBrace_GussetPlate_LeS
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_LeS))
            {
                // Gusset LeS for the lower-right brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001A4, mConnection.LRBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString());
            }

            // 70 LRBrace_GussetPlate_LeI
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_LeI))
            {
                // Gusset LeI, the last row of the connecting-elements section.
                Reporter.Value(ENStrings.LABEL_SCR_000001A5, mConnection.LRBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-right working-points subsection.
            Reporter.TitleEnd();


            // Closes the lower-right brace group.
            Reporter.TitleEnd();


            // Closes the connecting-elements section. Everything from the general subsection's
            // untitled level to the last brace group sits inside it.
            Reporter.TitleEnd();

            // Detailing - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C2);

            // RightColumn - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000004);

            // Endplate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

            // 71 RightColumnEndplateType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBEPlateType))
            {
                // The detailing section opens with a right-side group, titled with the constant
                // used for the right-beam heading. Inside it, an end-plate subsection reuses the
                // graphics subsection's title constant. End-plate type is an enumeration shown
                // through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000A9, mConnection.RightColumnBEPlateType.Description());
            }

            // 72 RightColumnEndplateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnEndplateMaterial))
            {
                // End-plate material is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000000AB, mConnection.RightColumnEndplateMaterial);
            }

            // 73 RightColumnTp
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnTp))
            {
                // Tp is a quantity and goes through ToUnitSystem and ToSmartString.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.RightColumnTp.ToUnitSystem().ToSmartString());
            }

            // 74 RightColumnFlushExtensionDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnFlushExtensionDistance))
            {
                // The flush extension distance is converted like the other lengths.
                Reporter.Value(ENStrings.LABEL_SCR_000000AC, mConnection.RightColumnFlushExtensionDistance.ToUnitSystem().ToSmartString());
            }

            // 75 RightColumnBottomFlushExtensionDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBottomFlushExtensionDistance))
            {
                // The bottom flush extension distance has its own key and label, separate from the
                // top one above.
                Reporter.Value(ENStrings.LABEL_SCR_000001ED, mConnection.RightColumnBottomFlushExtensionDistance.ToUnitSystem().ToSmartString());
            }


            // Closes the right end-plate subsection.
            Reporter.TitleEnd();

            // BeamWebShearPlate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C1);

            // 76 RightColumnBeamTopFlangeWelded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBeamTopFlangeWeldType))
            {
                // The weld type for the top flange is an enumeration shown through Description.
                // Its weld and size rows follow, each gated separately.
                Reporter.Value(ENStrings.LABEL_SCR_000000AD, mConnection.RightColumnBeamTopFlangeWeldType.Description());
            }

            // 77 RightColumnBeamTopFlangeWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBeamTopFlangeWeld))
            {
                // The weld itself is passed as a string without formatting.
                Reporter.Value(ENStrings.LABEL_SCR_000000AE, mConnection.RightColumnBeamTopFlangeWeld);
            }

            // 78 RightColumnBeamTopFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBeamTopFlangeWeldSize))
            {
                // The weld size is a quantity and goes through the length conversion chain.
                Reporter.Value(ENStrings.LABEL_SCR_000000AF, mConnection.RightColumnBeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 79 RightColumnBeamBottomFlangeWelded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBeamBottomFlangeWeldType))
            {
                // The bottom flange repeats the top flange's three rows: type, weld, size.
                Reporter.Value(ENStrings.LABEL_SCR_000000B0, mConnection.RightColumnBeamBottomFlangeWeldType.Description());
            }

            // 80 RightColumnBeamBottomFlangeWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBeamBottomFlangeWeld))
            {
                // Bottom flange weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000000B1, mConnection.RightColumnBeamBottomFlangeWeld);
            }

            // 81 RightColumnBeamBottomFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBeamBottomFlangeWeldSize))
            {
                // Bottom flange weld size, converted and formatted.
                Reporter.Value(ENStrings.LABEL_SCR_000000B2, mConnection.RightColumnBeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 82 RightColumnWebShearWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnWebShearWeld))
            {
                // The web shear weld and its size close this subsection.
                Reporter.Value(ENStrings.LABEL_SCR_000000B3, mConnection.RightColumnWebShearWeld);
            }

            // 83 RightColumnWebShearWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnWebShearWeldSize))
            {
                // Web shear weld size, converted and formatted.
                Reporter.Value(ENStrings.LABEL_SCR_000000B4, mConnection.RightColumnWebShearWeldSize.ToUnitSystem().ToSmartString());
            }


            // Closes the beam web shear plate subsection.
            Reporter.TitleEnd();

            // ColumnEndplateBoltsAndExtensionAndSaposition - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);

            // 84 RightColumnBolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnBolt))
            {
                // The bolt is passed as a string. The HT and VertSlot rows below are enumerations
                // shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.RightColumnBolt);
            }

            // 85 RightColumnColumnPlateBoltBoltHT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnColumnPlateBolts_BoltHT))
            {
                // Column-plate bolt HT. Column-plate bolts and end-plate bolts come from parallel
                // properties but use distinct labels.
                Reporter.Value(ENStrings.LABEL_SCR_000000E0, mConnection.RightColumnColumnPlateBoltsBoltHT.Description());
            }

            // 86 RightColumnColumnPlateBoltVertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnColumnPlateBolts_BoltVertSlot))
            {
                // Column-plate bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000E1, mConnection.RightColumnColumnPlateBoltsBoltVertSlot.Description());
            }

            // 87 RightColumnEndPlateBoltBoltHT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnEndPlateBolts_BoltHT))
            {
                // End-plate bolt HT, under its own label.
                Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.RightColumnEndPlateBoltsBoltHT.Description());
            }

            // 88 RightColumnEndPlateBoltVertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnEndPlateBolts_BoltVertSlot))
            {
                // End-plate bolt slot, under its own label.
                Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.RightColumnEndPlateBoltsBoltVertSlot.Description());
            }

            // 89 RightColumnSpaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnSpaH))
            {
                // SpaH is a quantity and goes through the length conversion chain.
                Reporter.Value(ENStrings.LABEL_SCR_000000BD, mConnection.RightColumnSpaH.ToUnitSystem().ToSmartString());
            }

            // 90 ColumnStabilizerBraceExtensionDirection
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnLev))
            {
                // Gated by the RightColumnLev key and reads RightColumnLev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000BE, mConnection.RightColumnLev.ToUnitSystem().ToSmartString());
            }

            // 91 ColumnEndPlateEdgeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnLeh))
            {
                // Gated by the RightColumnLeh key and reads RightColumnLeh, the last row of the
                // bolts subsection.
                Reporter.Value(ENStrings.LABEL_SCR_000000BF, mConnection.RightColumnLeh.ToUnitSystem().ToSmartString());
            }


            // Closes the bolts subsection. Four bolt-position subsections follow, in this order:
            // outer top, inner top, inner bottom, outer bottom.
            Reporter.TitleEnd();

            // RightColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D1);

            // 92 RightColumnOuterTopBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnOuterTopBoltRow))
            {
                // The bolt-row value goes through plain ToString with no unit conversion, the same
                // way bolt counts are handled elsewhere.
                Reporter.Value(ENStrings.LABEL_SCR_000001A6, mConnection.RightColumnOuterTopBoltRow.ToString());
            }

            // 93 RightColumnOuterTopBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnOuterTopBoltSpaV))
            {
                // Outer top bolt spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001A7, mConnection.RightColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString());
            }

            // 94 RightColumnOuterTopBoltBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnOuterTopBoltBeamFlangeDistance))
            {
                // The outer top subsection lists row, spacing, then flange distance.
                Reporter.Value(ENStrings.LABEL_SCR_000000E2, mConnection.RightColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }


            // Closes the outer top bolt subsection.
            Reporter.TitleEnd();

            // RightColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D2);

            // 95 RightColumnInnerTopBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnInnerTopBoltRow))
            {
                // The inner top subsection lists row, flange distance, then spacing, a different
                // order from the outer top subsection.
                Reporter.Value(ENStrings.LABEL_SCR_000000C1, mConnection.RightColumnInnerTopBoltRow.ToString());
            }

            // 96 RightColumnInnerTopBoltBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnInnerTopBoltBeamFlangeDistance))
            {
                // Inner top flange distance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C2, mConnection.RightColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            // 97 RightColumnInnerTopBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnInnerTopBoltSpaV))
            {
                // Inner top spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C3, mConnection.RightColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }


            // Closes the inner top bolt subsection.
            Reporter.TitleEnd();

            // RightColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D3);

            // 98 RightColumnInnerBottomBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnInnerBottomBoltRow))
            {
                // Inner bottom follows the inner top order: row, then distance, then spacing.
                Reporter.Value(ENStrings.LABEL_SCR_000000C4, mConnection.RightColumnInnerBottomBoltRow.ToString());
            }

            // 99 RightColumnInnerBottomBoltBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnInnerBottomBoltBeamFlangeDistance))
            {
                // Inner bottom flange distance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C5, mConnection.RightColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            // 100 RightColumnInnerBottomBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnInnerBottomBoltSpaV))
            {
                // Inner bottom spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C6, mConnection.RightColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }


            // Closes the inner bottom bolt subsection.
            Reporter.TitleEnd();

            // RightColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D4);

            // 101 RightColumnOuterBottomBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnOuterBottomBoltRow))
            {
                // Outer bottom follows the outer top order: row, then spacing, then distance.
                Reporter.Value(ENStrings.LABEL_SCR_000001A8, mConnection.RightColumnOuterBottomBoltRow.ToString());
            }

            // 102 RightColumnOuterBottomBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnOuterBottomBoltSpaV))
            {
                // Outer bottom spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001A9, mConnection.RightColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }

            // 103 RightColumnOuterBottomBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_RightColumnOuterBottomBoltBeamFlangeDistance))
            {
                // The value comes from RightColumnOuterBottomBeamFlangeDistance while the key is
                // RightColumnOuterBottomBoltBeamFlangeDistance.
                Reporter.Value(ENStrings.LABEL_SCR_000000C7, mConnection.RightColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }


            // Closes the outer bottom bolt subsection.
            Reporter.TitleEnd();


            // Closes the right-side detailing group.
            Reporter.TitleEnd();

            // LeftColumn - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000005);

            // Endplate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);

            // 104 LeftColumnEndplateType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBEPlateType))
            {
                // The left-side detailing group repeats all seven right-side subsections with
                // Left-prefixed properties and the same label constants.
                Reporter.Value(ENStrings.LABEL_SCR_000000A9, mConnection.LeftColumnBEPlateType.Description());
            }

            // 105 LeftColumnEndplateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnEndplateMaterial))
            {
                // Left end-plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000000AB, mConnection.LeftColumnEndplateMaterial);
            }

            // 106 LeftColumnTp
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnTp))
            {
                // Left Tp, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.LeftColumnTp.ToUnitSystem().ToSmartString());
            }

            // 107 LeftColumnFlushExtensionDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnFlushExtensionDistance))
            {
                // Left flush extension distance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AC, mConnection.LeftColumnFlushExtensionDistance.ToUnitSystem().ToSmartString());
            }

            // 108 LeftColumnBottomFlushExtensionDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBottomFlushExtensionDistance))
            {
                // Left bottom flush extension distance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001ED, mConnection.LeftColumnBottomFlushExtensionDistance.ToUnitSystem().ToSmartString());
            }


            // Closes the left end-plate subsection.
            Reporter.TitleEnd();

            // BeamWebShearPlate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C1);

            // 109 LeftColumnBeamTopFlangeWelded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBeamTopFlangeWeldType))
            {
                // The left top flange weld type is shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000AD, mConnection.LeftColumnBeamTopFlangeWeldType.Description());
            }

            // 110 LeftColumnBeamTopFlangeWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBeamTopFlangeWeld))
            {
                // The left top flange weld is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000000AE, mConnection.LeftColumnBeamTopFlangeWeld);
            }

            // 111 LeftColumnBeamTopFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBeamTopFlangeWeldSize))
            {
                // The left top flange weld size is converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AF, mConnection.LeftColumnBeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 112 LeftColumnBeamBottomFlangeWelded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBeamBottomFlangeWeldType))
            {
                // The left bottom flange weld type is shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000B0, mConnection.LeftColumnBeamBottomFlangeWeldType.Description());
            }

            // 113 LeftColumnBeamBottomFlangeWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBeamBottomFlangeWeld))
            {
                // The left bottom flange weld is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000000B1, mConnection.LeftColumnBeamBottomFlangeWeld);
            }

            // 114 LeftColumnBeamBottomFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBeamBottomFlangeWeldSize))
            {
                // The left bottom flange weld size is converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000B2, mConnection.LeftColumnBeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 115 LeftColumnWebShearWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnWebShearWeld))
            {
                // The left web shear weld is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000000B3, mConnection.LeftColumnWebShearWeld);
            }

            // 116 LeftColumnWebShearWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnWebShearWeldSize))
            {
                // The left web shear weld size is converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000B4, mConnection.LeftColumnWebShearWeldSize.ToUnitSystem().ToSmartString());
            }


            // Closes the left web shear plate subsection.
            Reporter.TitleEnd();

            // ColumnEndplateBoltsAndExtensionAndSaposition - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);

            // 117 LeftColumnBolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnBolt))
            {
                // The left column bolt is passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LeftColumnBolt);
            }

            // 118 LeftColumnColumnPlateBoltBoltHT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnColumnPlateBolts_BoltHT))
            {
                // Left column-plate bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000E0, mConnection.LeftColumnColumnPlateBoltsBoltHT.Description());
            }

            // 119 LeftColumnColumnPlateBoltVertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnColumnPlateBolts_BoltVertSlot))
            {
                // Left column-plate bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000E1, mConnection.LeftColumnColumnPlateBoltsBoltVertSlot.Description());
            }

            // 120 LeftColumnEndPlateBoltBoltHT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnEndPlateBolts_BoltHT))
            {
                // Left end-plate bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.LeftColumnEndPlateBoltsBoltHT.Description());
            }

            // 121 LeftColumnEndPlateBoltVertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnEndPlateBolts_BoltVertSlot))
            {
                // Left end-plate bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.LeftColumnEndPlateBoltsBoltVertSlot.Description());
            }

            // 122 LeftColumnSpaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnSpaH))
            {
                // Left SpaH, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000BD, mConnection.LeftColumnSpaH.ToUnitSystem().ToSmartString());
            }

            // 123 ColumnStabilizerBraceExtensionDirection
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnLev))
            {
                // Gated by the LeftColumnLev key and reads LeftColumnLev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000BE, mConnection.LeftColumnLev.ToUnitSystem().ToSmartString());
            }

            // 124 ColumnEndPlateEdgeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnLeh))
            {
                // Gated by the LeftColumnLeh key and reads LeftColumnLeh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000BF, mConnection.LeftColumnLeh.ToUnitSystem().ToSmartString());
            }


            // Closes the left bolts subsection.
            Reporter.TitleEnd();

            // LeftColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D1);

            // 125 LeftColumnOuterTopBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnOuterTopBoltRow))
            {
                // Left outer top bolt row, as plain ToString text.
                Reporter.Value(ENStrings.LABEL_SCR_000001A6, mConnection.LeftColumnOuterTopBoltRow.ToString());
            }

            // 126 LeftColumnOuterTopBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnOuterTopBoltSpaV))
            {
                // Left outer top spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001A7, mConnection.LeftColumnOuterTopBoltSpaV.ToUnitSystem().ToSmartString());
            }

            // 127 LeftColumnOuterTopBoltBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnOuterTopBoltBeamFlangeDistance))
            {
                // Left outer top flange distance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000E2, mConnection.LeftColumnOuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }


            // Closes the left outer top subsection.
            Reporter.TitleEnd();

            // LeftColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D2);

            // 128 LeftColumnInnerTopBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnInnerTopBoltRow))
            {
                // Left inner top bolt row, as plain ToString text.
                Reporter.Value(ENStrings.LABEL_SCR_000000C1, mConnection.LeftColumnInnerTopBoltRow.ToString());
            }

            // 129 LeftColumnInnerTopBoltBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnInnerTopBoltBeamFlangeDistance))
            {
                // Left inner top flange distance, listed before spacing as on the right side.
                Reporter.Value(ENStrings.LABEL_SCR_000000C2, mConnection.LeftColumnInnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            // 130 LeftColumnInnerTopBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnInnerTopBoltSpaV))
            {
                // Left inner top spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C3, mConnection.LeftColumnInnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }


            // Closes the left inner top subsection.
            Reporter.TitleEnd();

            // LeftColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D3);

            // 131 LeftColumnInnerBottomBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnInnerBottomBoltRow))
            {
                // Left inner bottom bolt row, as plain ToString text.
                Reporter.Value(ENStrings.LABEL_SCR_000000C4, mConnection.LeftColumnInnerBottomBoltRow.ToString());
            }

            // 132 LeftColumnInnerBottomBoltBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnInnerBottomBoltBeamFlangeDistance))
            {
                // Left inner bottom flange distance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C5, mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }

            // 133 LeftColumnInnerBottomBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnInnerBottomBoltSpaV))
            {
                // Left inner bottom spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000C6, mConnection.LeftColumnInnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }


            // Closes the left inner bottom subsection.
            Reporter.TitleEnd();

            // LeftColumnDetailingPositionBolts - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D4);

            // 134 LeftColumnOuterBottomBoltRow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnOuterBottomBoltRow))
            {
                // Left outer bottom bolt row, as plain ToString text.
                Reporter.Value(ENStrings.LABEL_SCR_000001A8, mConnection.LeftColumnOuterBottomBoltRow.ToString());
            }

            // 135 LeftColumnOuterBottomBoltSpaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnOuterBottomBoltSpaV))
            {
                // Left outer bottom spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001A9, mConnection.LeftColumnOuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }

            // 136 LeftColumnOuterBottomBeamFlangeDistance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LeftColumnOuterBottomBoltBeamFlangeDistance))
            {
                // Left outer bottom flange distance, with the same key and value naming pattern as
                // the right side.
                Reporter.Value(ENStrings.LABEL_SCR_000000C7, mConnection.LeftColumnOuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }


            // Closes the left outer bottom subsection.
            Reporter.TitleEnd();


            // Closes the left-side detailing group. The four brace detailing groups follow in the
            // order upper-right, upper-left, lower-left, lower-right.
            Reporter.TitleEnd();

            // URBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000194);

            // StiffenerPlate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C3);
            // The upper-right brace's detailing starts with a stiffener-plate subsection that
            // wraps an inner one. The inner one holds up to eight guarded rows from the connection
            // and up to two rows from the joint.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 137 URBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_t_DefaultValue))
            {
                // The thickness row is gated by the default-value key and reads
                // URBrace_GussetPlate_t.
                Reporter.Value(ENStrings.LABEL_SCR_000001AA, mConnection.URBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
            }

            // 138 URBrace_GussetPlate_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_Material))
            {
                // Gusset plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_GussetPlate_Material);
            }

            // 139 URBrace_GussetPlate_VerLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_VerLength))
            {
                // The vertical length comes from the connection here. The joint supplies a second
                // vertical length at the end of this subsection, under the same label constant.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, mConnection.URBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }

            // 140 URBrace_GussetPlate_HorLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_GussetPlate_HorLength))
            {
                // The horizontal length comes from the connection, with a joint-backed counterpart
                // further down under the same label.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, mConnection.URBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }

            // 141 URColCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URColCnx_DW_BP_welds_Weld))
            {
                // The column connection weld is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001AD, mConnection.URColCnx_DW_BP_welds_Weld);
            }

            // 142 URColCnx_DW_Size
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URColCnx_DW_BP_welds_Weld_Size))
            {
                // The column connection weld size is converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AE, mConnection.URColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 143 URBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBeamCnx_DW_BP_welds_Weld))
            {
                // The beam connection weld is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000014E, mConnection.URBeamCnx_DW_BP_welds_Weld);
            }

            // 144 URBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBeamCnx_DW_BP_welds_Weld_Size))
            {
                // The beam connection weld size is converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AF, mConnection.URBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }


            // These two rows read the joint and are gated by _Visible methods rather than
            // IsActive. They reuse the label constants of the connection-backed length rows above,
            // so when both kinds of check pass, the subsection carries two rows under each of
            // those labels.
            if (mConnection.UpperRightBraceGussetPlateVerLength_Visible())
            {
                // The joint's value goes to Quantity.FromSample together with a sample parsed from
                // the persistence string "0 mm". The result then follows the same ToUnitSystem and
                // ToSmartString chain as the connection's lengths. The sample string is parsed
                // again on every call.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, Quantity.FromSample(mJoint.UpperRightBraceGussetPlateVerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            // Horizontal length from the joint, gated independently of the vertical one.
            if (mConnection.UpperRightBraceGussetPlateHorLength_Visible())
            {
                // Built the same way as the vertical length above, from the joint's horizontal
                // length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, Quantity.FromSample(mJoint.UpperRightBraceGussetPlateHorLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            // Closes the inner gusset subsection.
            Reporter.TitleEnd();

            // Closes the stiffener-plate subsection.
            Reporter.TitleEnd();

            // Brace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C4);
            // Brace end-connection subsection: the longest block for this brace, with 44 guarded
            // rows for setback, angle and plate flags, connection choices, plates, welds, bolt
            // layout and tie rod.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 145 URBrace_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_s))
            {
                // The s value is converted as a length, under a SER label constant that the
                // tie-rod setback row reuses further down.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.URBrace_s.ToUnitSystem().ToSmartString());
            }

            // 146 URBraceDirectlyBoltedEndPlateBraceSetback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_UpperRightBraceDirectlyBoltedEndPlateBraceSetback))
            {
                // The setback row is gated by a key with the longer UpperRight prefix rather than
                // UR.
                Reporter.Value(ENStrings.LABEL_SCR_000001B0, mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }

            // 147 URBrace_WithAngles
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_WithAngles))
            {
                // With-angles flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B1, mConnection.URBrace_WithAngles.ToYesNoString());
            }

            // 148 URBrace_WithPlates
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_WithPlates))
            {
                // With-plates flag, reported independently of the with-angles flag.
                Reporter.Value(ENStrings.LABEL_SCR_000001B2, mConnection.URBrace_WithPlates.ToYesNoString());
            }

            // 149 URBrace_DC_Welded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Welded))
            {
                // The welded choice is an enumeration shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, mConnection.URBrace_DC_Welded.Description());
            }

            // 150 URBrace_DC_EndConnectionType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndConnectionType))
            {
                // The end connection type is shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B3, mConnection.URBrace_DC_EndConnectionType.Description());
            }

            // 151 URBrace_DC_EndTeeConnectorType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndTeeConnectorType))
            {
                // The end tee connector type is shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B4, mConnection.URBrace_DC_EndTeeConnectorType.Description());
            }

            // 152 URBrace_DC_EndTeeConnectorMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndTeeConnectorMaterial))
            {
                // The tee connector material uses the same material label as many other rows in
                // the report.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_DC_EndTeeConnectorMaterial);
            }

            // 153 URBrace_DC_EndTeeSection
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndTeeSection))
            {
                // The end tee section is passed unchanged, under the shared section label.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.URBrace_DC_EndTeeSection);
            }

            // 154 URBrace_DC_EndTeePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndTeePlateThickness))
            {
                // Tee plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000009, mConnection.URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 155 URBrace_DC_EndFlangePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndFlangePlateThickness))
            {
                // Flange plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000A, mConnection.URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 156 URBrace_DC_EndPlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndPlateMaterial))
            {
                // End-plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_DC_EndPlateMaterial);
            }

            // 157 URBrace_DC_EndPlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndPlateThickness))
            {
                // End-plate thickness uses the same label constant as the column end-plate's Tp
                // row.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }

            // 158 URBrace_DC_CoverPlatesMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_CoverPlatesMaterial))
            {
                // Cover plates material, under its own SER label.
                Reporter.Value(ENStrings.LABEL_SER_0000000B, mConnection.URBrace_DC_CoverPlatesMaterial);
            }

            // 159 URBrace_DC_CoverPlatesSpliceGap
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_CoverPlatesSpliceGap))
            {
                // Cover plates splice gap, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000C, mConnection.URBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }

            // 160 URBrace_DC_CoverPlatesThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_CoverPlatesThickness))
            {
                // Cover plates thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000D, mConnection.URBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }

            // 161 URBrace_DC_EndWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndWeld))
            {
                // The end weld is passed unchanged. The tie-rod weld row later uses the same label
                // constant.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.URBrace_DC_EndWeld);
            }

            // 162 URBrace_DC_EndWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndWeldSize))
            {
                // End weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000E, mConnection.URBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            }

            // 163 URBrace_DC_EndWeldType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndWeldType))
            {
                // End weld type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SER_0000000F, mConnection.URBrace_DC_EndWeldType.Description());
            }

            // 164 URBrace_DC_EndTeeStemFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_EndTeeStemFlangeWeldSize))
            {
                // Tee stem-to-flange weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000010, mConnection.URBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 165 URBraceDirectlyBoltedEndPlateSlottedWeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                // The slotted weld length for the directly bolted end plate, converted as a
                // length.
                Reporter.Value(ENStrings.LABEL_SER_00000013, mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }

            // 166 URBrace_DC_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_bolt))
            {
                // The brace bolt is passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.URBrace_DC_Bolts_bolt);
            }

            // 167 URBrace_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_bolt_HT))
            {
                // Brace bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.URBrace_DC_Bolts_bolt_HT.Description());
            }

            // 168 URBrace_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_bolt_VertSlot))
            {
                // Brace bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.URBrace_DC_Bolts_bolt_VertSlot.Description());
            }

            // 169 URGusset_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URGusset_DC_Bolts_bolt_HT))
            {
                // The gusset bolt HT and slot come from URGusset_ properties under their own
                // labels, separate from the brace bolt rows just above.
                Reporter.Value(ENStrings.LABEL_SER_00000014, mConnection.URGusset_DC_Bolts_bolt_HT.Description());
            }

            // 170 URGusset_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URGusset_DC_Bolts_bolt_VertSlot))
            {
                // Gusset bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SER_00000015, mConnection.URGusset_DC_Bolts_bolt_VertSlot.Description());
            }

            // 171 URBrace_DC_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_ncol))
            {
                // The column count goes through plain ToString with no unit conversion.
                Reporter.Value(ENStrings.LABEL_SER_00000020, mConnection.URBrace_DC_Bolts_ncol.ToString());
            }

            // 172 URBrace_DC_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_nrow))
            {
                // The row count also goes through plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000021, mConnection.URBrace_DC_Bolts_nrow.ToString());
            }

            // 173 URBrace_DC_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_spaH))
            {
                // Horizontal bolt spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 174 URBrace_DC_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Bolts_spaV))
            {
                // Vertical bolt spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 175 URBrace_DC_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Leh))
            {
                // Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.URBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }

            // 176 URBrace_DC_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Lev))
            {
                // Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.URBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }

            // 177 URBrace_DC_TieRod_PlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_TieRod_PlateMaterial))
            {
                // Tie-rod plate material, under the shared material label.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_DC_TieRod_PlateMaterial);
            }

            // 178 URBrace_DC_TieRod_PlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_TieRod_PlateThickness))
            {
                // Tie-rod plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000016, mConnection.URBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }

            // 179 URBrace_DC_TieRod_Setback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_TieRod_Setback))
            {
                // The tie-rod setback reuses the label constant of the brace s row.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.URBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }

            // 180 URBrace_DC_TieRod_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_TieRod_Weld))
            {
                // The tie-rod weld reuses the end weld's label constant.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.URBrace_DC_TieRod_Weld);
            }

            // 181 URBrace_DC_TieRod_WeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_TieRod_WeldSize))
            {
                // The tie-rod weld size uses a label constant that the weld size row below also
                // uses.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.URBrace_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            }

            // 182 URBrace_DC_TieRod_WeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_TieRod_WeldLength))
            {
                // Tie-rod weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000017, mConnection.URBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }

            // 183 URBrace_FlattenedEndClearance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_FlattenedEndClearance))
            {
                // Flattened end clearance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000018, mConnection.URBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }

            // 184 URBrace_DC_Toe_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Toe_L))
            {
                // Toe length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BB, mConnection.URBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }

            // 185 URBrace_DC_Heel_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Heel_L))
            {
                // Heel length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BC, mConnection.URBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }

            // 186 URBrace_DC_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Weld))
            {
                // The weld is passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001BD, mConnection.URBrace_DC_Weld);
            }

            // 187 URBrace_DC_Weld_Size
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_Weld_Size))
            {
                // Weld size, converted as a length under the shared weld size label.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.URBrace_DC_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 188 URBrace_DC_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_DC_s))
            {
                // The DC s value, the last row of the brace subsection.
                Reporter.Value(ENStrings.LABEL_SER_00000019, mConnection.URBrace_DC_s.ToUnitSystem().ToSmartString());
            }


            // Closes the brace subsection. The claw and splice subsections follow as its children,
            // and the brace-level group closes after them.
            Reporter.TitleEnd();

            // Claw - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000036);

            // 189 URBrace_Claw_Angle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Angle))
            {
                // The claw angle is handed over as it stands, without the DataType.Angle
                // formatting applied to the slope angles.
                Reporter.Value(ENStrings.LABEL_JOA_0000002B, mConnection.URBrace_Claw_Angle);
            }

            // 190 URBrace_Claw_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Material))
            {
                // Claw material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_Claw_Material);
            }

            // 191 URBrace_Claw_LSOGus
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_LSOGus))
            {
                // Claw LSOGus flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_0000002C, mConnection.URBrace_Claw_LSOGus.ToYesNoString());
            }

            // 192 URBrace_Claw_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Bolts_bolt))
            {
                // The claw bolt is passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.URBrace_Claw_Bolts_bolt);
            }

            // 193 URBrace_Claw_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Bolts_nrow))
            {
                // The claw bolt row count goes through plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.URBrace_Claw_Bolts_nrow.ToString());
            }

            // 194 URBrace_Claw_Gage
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Gage))
            {
                // Claw gage, converted as a length.
                Reporter.Value(ENStrings.LABEL_JOA_0000002E, mConnection.URBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }

            // 195 URBrace_Claw_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Bolts_spaV))
            {
                // Claw vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 196 URBrace_Claw_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Bolts_bolt_HT))
            {
                // Claw bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.URBrace_Claw_Bolts_bolt_HT.Description());
            }

            // 197 URBrace_Claw_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Bolts_bolt_VertSlot))
            {
                // Claw bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.URBrace_Claw_Bolts_bolt_VertSlot.Description());
            }

            // 198 URBrace_Claw_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Leh))
            {
                // Claw Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.URBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }

            // 199 URBrace_Claw_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Lev))
            {
                // Claw Lev, under a SER label rather than the SCR label used for Lev elsewhere.
                Reporter.Value(ENStrings.LABEL_SER_0000001F, mConnection.URBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }

            // 200 URBrace_Claw_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Claw_Ecc))
            {
                // Claw Ecc, the last claw row.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.URBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the claw subsection.
            Reporter.TitleEnd();

            // Splice - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000037);
            // The splice description is read from the joint and gated by a _Visible method, and it
            // comes first in the splice subsection, before the 13 guarded rows from the
            // connection.
            if (mConnection.UpperRightBraceSplicePlatesDescription_Visible())
            {
                // The description is passed unchanged as the row's value.
                Reporter.Value(ENStrings.LABEL_SCR_00000007, mJoint.UpperRightBraceSplicePlatesDescription);
            }

            // 201 URBrace_Splice_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Material))
            {
                // Splice material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.URBrace_Splice_Material);
            }

            // 202 URBrace_Splice_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_bolt))
            {
                // Splice bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.URBrace_Splice_Bolts_bolt);
            }

            // 203 URBrace_Splice_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_ncol))
            {
                // Splice column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.URBrace_Splice_Bolts_ncol.ToString());
            }

            // 204 URBrace_Splice_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_nrow))
            {
                // Splice row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001D, mConnection.URBrace_Splice_Bolts_nrow.ToString());
            }

            // 205 URBrace_Splice_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_spaH))
            {
                // Splice horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 206 URBrace_Splice_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_spaV))
            {
                // Splice vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 207 URBrace_Splice_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Leh))
            {
                // Splice Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.URBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }

            // 208 URBrace_Splice_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Lev))
            {
                // Splice Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.URBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }

            // 209 URBrace_Splice_t
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_t))
            {
                // The splice thickness reuses the label constant of the end-plate thickness rows.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.URBrace_Splice_t.ToUnitSystem().ToSmartString());
            }

            // 210 URBrace_Splice_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_bolt_HT))
            {
                // Splice bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.URBrace_Splice_Bolts_bolt_HT.Description());
            }

            // 211 URBrace_Splice_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Bolts_bolt_VertSlot))
            {
                // Splice bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.URBrace_Splice_Bolts_bolt_VertSlot.Description());
            }

            // 212 URBrace_Splice_Double
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Double))
            {
                // The double-splice flag is shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_00000035, mConnection.URBrace_Splice_Double.ToYesNoString());
            }

            // 213 URBrace_Splice_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_URBrace_Splice_Ecc))
            {
                // Splice Ecc, the last row of the upper-right brace's detailing.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.URBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the splice subsection.
            Reporter.TitleEnd();


            // Closes the brace subsection that contains the claw and splice subsections.
            Reporter.TitleEnd();


            // Closes the upper-right brace's detailing group.
            Reporter.TitleEnd();

            // ULBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000195);

            // ULStiffenerPlate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C3);
            // The upper-left brace's detailing repeats the upper-right layout and labels, with
            // UL-prefixed properties and UpperLeft joint members.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 214 ULBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_t_DefaultValue))
            {
                // Gusset thickness, gated by the default-value key.
                Reporter.Value(ENStrings.LABEL_SCR_000001AA, mConnection.ULBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
            }

            // 215 ULBrace_GussetPlate_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_Material))
            {
                // Gusset material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_GussetPlate_Material);
            }

            // 216 ULBrace_GussetPlate_VerLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_VerLength))
            {
                // Vertical length from the connection.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, mConnection.ULBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }

            // 217 ULBrace_GussetPlate_HorLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_GussetPlate_HorLength))
            {
                // Horizontal length from the connection.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, mConnection.ULBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }

            // 218 ULColCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULColCnx_DW_BP_welds_Weld))
            {
                // Column connection weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001AD, mConnection.ULColCnx_DW_BP_welds_Weld);
            }

            // 219 ULBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULColCnx_DW_BP_welds_Weld_Size))
            {
                // Column connection weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AE, mConnection.ULColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 220 ULBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBeamCnx_DW_BP_welds_Weld))
            {
                // Beam connection weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000014E, mConnection.ULBeamCnx_DW_BP_welds_Weld);
            }

            // 221 ULBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBraceBeamCnx_DW_BP_welds_Weld_Size))
            {
                // The key for this size row is ULBraceBeamCnx_DW_BP_welds_Weld_Size, while the
                // value is read from ULBeamCnx_DW_BP_welds_Weld_Size.
                Reporter.Value(ENStrings.LABEL_SCR_000001AF, mConnection.ULBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }


            // Joint-backed vertical length, gated by a _Visible method and sharing its label with
            // the connection-backed row above.
            if (mConnection.UpperLeftBraceGussetPlateVerLength_Visible())
            {
                // Wrapped with Quantity.FromSample and a "0 mm" sample, as for the upper-right
                // brace.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, Quantity.FromSample(mJoint.UpperLeftBraceGussetPlateVerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            // Joint-backed horizontal length, gated independently.
            if (mConnection.UpperLeftBraceGussetPlateHorLength_Visible())
            {
                // Built the same way from the joint's horizontal length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, Quantity.FromSample(mJoint.UpperLeftBraceGussetPlateHorLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            // Closes the inner gusset subsection.
            Reporter.TitleEnd();

            // Closes the stiffener-plate subsection.
            Reporter.TitleEnd();

            // Brace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C4);
            // The upper-left brace subsection holds the same 44 guarded rows as the upper-right
            // one, in the same order.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 222 ULBrace_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_s))
            {
                // The s value, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.ULBrace_s.ToUnitSystem().ToSmartString());
            }

            // 223 ULBraceDirectlyBoltedEndPlateBraceSetback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_UpperLeftBraceDirectlyBoltedEndPlateBraceSetback))
            {
                // The setback key uses the UpperLeft prefix.
                Reporter.Value(ENStrings.LABEL_SCR_000001B0, mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }

            // 224 ULBrace_WithAngles
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_WithAngles))
            {
                // With-angles flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B1, mConnection.ULBrace_WithAngles.ToYesNoString());
            }

            // 225 ULBrace_WithPlates
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_WithPlates))
            {
                // With-plates flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B2, mConnection.ULBrace_WithPlates.ToYesNoString());
            }

            // 226 ULBrace_DC_Welded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Welded))
            {
                // Welded choice, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, mConnection.ULBrace_DC_Welded.Description());
            }

            // 227 ULBrace_DC_EndConnectionType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndConnectionType))
            {
                // End connection type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B3, mConnection.ULBrace_DC_EndConnectionType.Description());
            }

            // 228 ULBrace_DC_EndTeeConnectorType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndTeeConnectorType))
            {
                // End tee connector type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B4, mConnection.ULBrace_DC_EndTeeConnectorType.Description());
            }

            // 229 ULBrace_DC_EndTeeConnectorMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndTeeConnectorMaterial))
            {
                // Tee connector material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_DC_EndTeeConnectorMaterial);
            }

            // 230 ULBrace_DC_EndTeeSection
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndTeeSection))
            {
                // End tee section, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.ULBrace_DC_EndTeeSection);
            }

            // 231 ULBrace_DC_EndTeePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndTeePlateThickness))
            {
                // Tee plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000009, mConnection.ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 232 ULBrace_DC_EndFlangePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndFlangePlateThickness))
            {
                // Flange plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000A, mConnection.ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 233 ULBrace_DC_EndPlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndPlateMaterial))
            {
                // End-plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_DC_EndPlateMaterial);
            }

            // 234 ULBrace_DC_EndPlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndPlateThickness))
            {
                // End-plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }

            // 235 ULBrace_DC_CoverPlatesMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_CoverPlatesMaterial))
            {
                // Cover plates material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SER_0000000B, mConnection.ULBrace_DC_CoverPlatesMaterial);
            }

            // 236 ULBrace_DC_CoverPlatesSpliceGap
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_CoverPlatesSpliceGap))
            {
                // Cover plates splice gap, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000C, mConnection.ULBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }

            // 237 ULBrace_DC_CoverPlatesThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_CoverPlatesThickness))
            {
                // Cover plates thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000D, mConnection.ULBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }

            // 238 ULBrace_DC_EndWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndWeld))
            {
                // End weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.ULBrace_DC_EndWeld);
            }

            // 239 ULBrace_DC_EndWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndWeldSize))
            {
                // End weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000E, mConnection.ULBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            }

            // 240 ULBrace_DC_EndWeldType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndWeldType))
            {
                // End weld type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SER_0000000F, mConnection.ULBrace_DC_EndWeldType.Description());
            }

            // 241 ULBrace_DC_EndTeeStemFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_EndTeeStemFlangeWeldSize))
            {
                // Tee stem-to-flange weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000010, mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 242 ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                // Slotted weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000013, mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }

            // 243 ULBrace_DC_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_bolt))
            {
                // Brace bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.ULBrace_DC_Bolts_bolt);
            }

            // 244 ULBrace_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_bolt_HT))
            {
                // Brace bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.ULBrace_DC_Bolts_bolt_HT.Description());
            }

            // 245 ULBrace_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_bolt_VertSlot))
            {
                // Brace bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.ULBrace_DC_Bolts_bolt_VertSlot.Description());
            }

            // 246 ULGusset_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULGusset_DC_Bolts_bolt_HT))
            {
                // Gusset bolt HT from the ULGusset_ property.
                Reporter.Value(ENStrings.LABEL_SER_00000014, mConnection.ULGusset_DC_Bolts_bolt_HT.Description());
            }

            // 247 ULGusset_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULGusset_DC_Bolts_bolt_VertSlot))
            {
                // Gusset bolt slot from the ULGusset_ property.
                Reporter.Value(ENStrings.LABEL_SER_00000015, mConnection.ULGusset_DC_Bolts_bolt_VertSlot.Description());
            }

            // 248 ULBrace_DC_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_ncol))
            {
                // Column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000020, mConnection.ULBrace_DC_Bolts_ncol.ToString());
            }

            // 249 ULBrace_DC_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_nrow))
            {
                // Row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000021, mConnection.ULBrace_DC_Bolts_nrow.ToString());
            }

            // 250 ULBrace_DC_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_spaH))
            {
                // Horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 251 ULBrace_DC_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Bolts_spaV))
            {
                // Vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 252 ULBrace_DC_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Leh))
            {
                // Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.ULBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }

            // 253 ULBrace_DC_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Lev))
            {
                // Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.ULBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }

            // 254 ULBrace_DC_TieRod_PlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_TieRod_PlateMaterial))
            {
                // Tie-rod plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_DC_TieRod_PlateMaterial);
            }

            // 255 ULBrace_DC_TieRod_PlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_TieRod_PlateThickness))
            {
                // Tie-rod plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000016, mConnection.ULBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }

            // 256 ULBrace_DC_TieRod_Setback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_TieRod_Setback))
            {
                // Tie-rod setback, under the label shared with the s row.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.ULBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }

            // 257 ULBrace_DC_TieRod_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_TieRod_Weld))
            {
                // Tie-rod weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.ULBrace_DC_TieRod_Weld);
            }

            // 258 ULBrace_DC_TieRod_WeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_TieRod_WeldSize))
            {
                // Tie-rod weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.ULBrace_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            }

            // 259 ULBrace_DC_TieRod_WeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_TieRod_WeldLength))
            {
                // Tie-rod weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000017, mConnection.ULBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }

            // 260 ULBrace_FlattenedEndClearance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_FlattenedEndClearance))
            {
                // Flattened end clearance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000018, mConnection.ULBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }

            // 261 ULBrace_DC_Toe_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Toe_L))
            {
                // Toe length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BB, mConnection.ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }

            // 262 ULBrace_DC_Heel_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Heel_L))
            {
                // Heel length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BC, mConnection.ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }

            // 263 ULBrace_DC_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Weld))
            {
                // Weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001BD, mConnection.ULBrace_DC_Weld);
            }

            // 264 ULBrace_DC_Weld_Size
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_Weld_Size))
            {
                // Weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.ULBrace_DC_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 265 ULBrace_DC_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_DC_s))
            {
                // DC s, the last upper-left brace row.
                Reporter.Value(ENStrings.LABEL_SER_00000019, mConnection.ULBrace_DC_s.ToUnitSystem().ToSmartString());
            }


            // Closes the upper-left brace subsection's inner level.
            Reporter.TitleEnd();

            // Claw - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000036);

            // 266 ULBrace_Claw_Angle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Angle))
            {
                // Claw angle, passed as it stands.
                Reporter.Value(ENStrings.LABEL_JOA_0000002B, mConnection.ULBrace_Claw_Angle);
            }

            // 267 ULBrace_Claw_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Material))
            {
                // Claw material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_Claw_Material);
            }

            // 268 ULBrace_Claw_LSOGus
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_LSOGus))
            {
                // Claw LSOGus flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_0000002C, mConnection.ULBrace_Claw_LSOGus.ToYesNoString());
            }

            // 269 ULBrace_Claw_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Bolts_bolt))
            {
                // Claw bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.ULBrace_Claw_Bolts_bolt);
            }

            // 270 ULBrace_Claw_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Bolts_nrow))
            {
                // Claw row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.ULBrace_Claw_Bolts_nrow.ToString());
            }

            // 271 ULBrace_Claw_Gage
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Gage))
            {
                // Claw gage, converted as a length.
                Reporter.Value(ENStrings.LABEL_JOA_0000002E, mConnection.ULBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }

            // 272 ULBrace_Claw_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Bolts_spaV))
            {
                // Claw spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 273 ULBrace_Claw_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Bolts_bolt_HT))
            {
                // Claw bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.ULBrace_Claw_Bolts_bolt_HT.Description());
            }

            // 274 ULBrace_Claw_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Bolts_bolt_VertSlot))
            {
                // Claw bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.ULBrace_Claw_Bolts_bolt_VertSlot.Description());
            }

            // 275 ULBrace_Claw_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Leh))
            {
                // Claw Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.ULBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }

            // 276 ULBrace_Claw_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Lev))
            {
                // Claw Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000001F, mConnection.ULBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }

            // 277 ULBrace_Claw_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Claw_Ecc))
            {
                // Claw Ecc, converted as a length.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.ULBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the upper-left claw subsection.
            Reporter.TitleEnd();

            // Splice - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000037);
            // The upper-left splice description, read from the joint when visible and placed
            // before the guarded splice rows.
            if (mConnection.UpperLeftBraceSplicePlatesDescription_Visible())
            {
                // Passed unchanged from the joint.
                Reporter.Value(ENStrings.LABEL_SCR_00000007, mJoint.UpperLeftBraceSplicePlatesDescription);
            }

            // 278 ULBrace_Splice_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Material))
            {
                // Splice material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ULBrace_Splice_Material);
            }

            // 279 ULBrace_Splice_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_bolt))
            {
                // Splice bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.ULBrace_Splice_Bolts_bolt);
            }

            // 280 ULBrace_Splice_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_ncol))
            {
                // Splice column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.ULBrace_Splice_Bolts_ncol.ToString());
            }

            // 281 ULBrace_Splice_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_nrow))
            {
                // Splice row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001D, mConnection.ULBrace_Splice_Bolts_nrow.ToString());
            }

            // 282 ULBrace_Splice_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_spaH))
            {
                // Splice horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 283 ULBrace_Splice_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_spaV))
            {
                // Splice vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 284 ULBrace_Splice_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Leh))
            {
                // Splice Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.ULBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }

            // 285 ULBrace_Splice_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Lev))
            {
                // Splice Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.ULBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }

            // 286 ULBrace_Splice_t
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_t))
            {
                // Splice thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.ULBrace_Splice_t.ToUnitSystem().ToSmartString());
            }

            // 287 ULBrace_Splice_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_bolt_HT))
            {
                // Splice bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.ULBrace_Splice_Bolts_bolt_HT.Description());
            }

            // 288 ULBrace_Splice_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Bolts_bolt_VertSlot))
            {
                // Splice bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.ULBrace_Splice_Bolts_bolt_VertSlot.Description());
            }

            // 289 ULBrace_Splice_Double
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Double))
            {
                // Double-splice flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_00000035, mConnection.ULBrace_Splice_Double.ToYesNoString());
            }

            // 290 ULBrace_Splice_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_ULBrace_Splice_Ecc))
            {
                // Splice Ecc, the last upper-left row.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.ULBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the upper-left splice subsection.
            Reporter.TitleEnd();


            // Closes the upper-left brace subsection.
            Reporter.TitleEnd();


            // Closes the upper-left brace's detailing group.
            Reporter.TitleEnd();

            // LLBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000196);

            // LLStiffenerPlate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C3);
            // The lower-left brace's detailing follows the same layout with LL-prefixed properties
            // and LowerLeft joint members.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 291 LLBrace_t
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_t_DefaultValue))
            {
                // Gusset thickness, gated by the default-value key.
                Reporter.Value(ENStrings.LABEL_SCR_000001AA, mConnection.LLBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
            }

            // 292 LLBrace_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_Material))
            {
                // Gusset material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_GussetPlate_Material);
            }

            // 293 LLBrace_GussetPlate_VerLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_VerLength))
            {
                // Vertical length from the connection.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, mConnection.LLBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }

            // 294 LLBrace_GussetPlate_HorLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_GussetPlate_HorLength))
            {
                // Horizontal length from the connection.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, mConnection.LLBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }

            // 295 LLColCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLColCnx_DW_BP_welds_Weld))
            {
                // Column connection weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001AD, mConnection.LLColCnx_DW_BP_welds_Weld);
            }

            // 296 LLBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLColCnx_DW_BP_welds_Weld_Size))
            {
                // Column connection weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AE, mConnection.LLColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 297 LLBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBeamCnx_DW_BP_welds_Weld))
            {
                // Beam connection weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000014E, mConnection.LLBeamCnx_DW_BP_welds_Weld);
            }

            // 298 LLBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBraceBeamCnx_DW_BP_welds_Weld_Size))
            {
                // As for the upper-left brace, the key carries a BraceBeamCnx name while the value
                // is read from LLBeamCnx_DW_BP_welds_Weld_Size.
                Reporter.Value(ENStrings.LABEL_SCR_000001AF, mConnection.LLBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }


            // Joint-backed vertical length, under the same label as the connection-backed one.
            if (mConnection.LowerLeftBraceGussetPlateVerLength_Visible())
            {
                // Wrapped with Quantity.FromSample and the "0 mm" sample.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, Quantity.FromSample(mJoint.LowerLeftBraceGussetPlateVerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            // Joint-backed horizontal length, gated independently.
            if (mConnection.LowerLeftBraceGussetPlateHorLength_Visible())
            {
                // Built the same way from the joint's horizontal length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, Quantity.FromSample(mJoint.LowerLeftBraceGussetPlateHorLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            // Closes the inner gusset subsection.
            Reporter.TitleEnd();

            // Closes the stiffener-plate subsection.
            Reporter.TitleEnd();

            // Brace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C4);
            // Lower-left brace subsection with the same 44 guarded rows.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 299 LLBrace_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_s))
            {
                // The s value, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.LLBrace_s.ToUnitSystem().ToSmartString());
            }

            // 300 LLBraceDirectlyBoltedEndPlateBraceSetback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LowerLeftBraceDirectlyBoltedEndPlateBraceSetback))
            {
                // The setback key uses the LowerLeft prefix.
                Reporter.Value(ENStrings.LABEL_SCR_000001B0, mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }

            // 301 LLBrace_WithAngles
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_WithAngles))
            {
                // With-angles flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B1, mConnection.LLBrace_WithAngles.ToYesNoString());
            }

            // 302 LLBrace_WithPlates
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_WithPlates))
            {
                // With-plates flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B2, mConnection.LLBrace_WithPlates.ToYesNoString());
            }

            // 303 LLBrace_DC_Welded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Welded))
            {
                // Welded choice, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, mConnection.LLBrace_DC_Welded.Description());
            }

            // 304 LLBrace_DC_EndConnectionType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndConnectionType))
            {
                // End connection type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B3, mConnection.LLBrace_DC_EndConnectionType.Description());
            }

            // 305 LLBrace_DC_EndTeeConnectorType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndTeeConnectorType))
            {
                // End tee connector type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B4, mConnection.LLBrace_DC_EndTeeConnectorType.Description());
            }

            // 306 LLBrace_DC_EndTeeConnectorMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndTeeConnectorMaterial))
            {
                // Tee connector material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_DC_EndTeeConnectorMaterial);
            }

            // 307 LLBrace_DC_EndTeeSection
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndTeeSection))
            {
                // End tee section, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LLBrace_DC_EndTeeSection);
            }

            // 308 LLBrace_DC_EndTeePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndTeePlateThickness))
            {
                // Tee plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000009, mConnection.LLBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 309 LLBrace_DC_EndFlangePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndFlangePlateThickness))
            {
                // Flange plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000A, mConnection.LLBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 310 LLBrace_DC_EndPlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndPlateMaterial))
            {
                // End-plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_DC_EndPlateMaterial);
            }

            // 311 LLBrace_DC_EndPlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndPlateThickness))
            {
                // End-plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.LLBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }

            // 312 LLBrace_DC_CoverPlatesMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_CoverPlatesMaterial))
            {
                // Cover plates material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SER_0000000B, mConnection.LLBrace_DC_CoverPlatesMaterial);
            }

            // 313 LLBrace_DC_CoverPlatesSpliceGap
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_CoverPlatesSpliceGap))
            {
                // Cover plates splice gap, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000C, mConnection.LLBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }

            // 314 LLBrace_DC_CoverPlatesThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_CoverPlatesThickness))
            {
                // Cover plates thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000D, mConnection.LLBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }

            // 315 LLBrace_DC_EndWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndWeld))
            {
                // End weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.LLBrace_DC_EndWeld);
            }

            // 316 LLBrace_DC_EndWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndWeldSize))
            {
                // End weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000E, mConnection.LLBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            }

            // 317 LLBrace_DC_EndWeldType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndWeldType))
            {
                // End weld type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SER_0000000F, mConnection.LLBrace_DC_EndWeldType.Description());
            }

            // 318 LLBrace_DC_EndTeeStemFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_EndTeeStemFlangeWeldSize))
            {
                // Tee stem-to-flange weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000010, mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 319 LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                // Slotted weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000013, mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }

            // 320 LLBrace_DC_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_bolt))
            {
                // Brace bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LLBrace_DC_Bolts_bolt);
            }

            // 321 LLBrace_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_bolt_HT))
            {
                // Brace bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.LLBrace_DC_Bolts_bolt_HT.Description());
            }

            // 322 LLBrace_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_bolt_VertSlot))
            {
                // Brace bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.LLBrace_DC_Bolts_bolt_VertSlot.Description());
            }

            // 323 LLGusset_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLGusset_DC_Bolts_bolt_HT))
            {
                // Gusset bolt HT from the LLGusset_ property.
                Reporter.Value(ENStrings.LABEL_SER_00000014, mConnection.LLGusset_DC_Bolts_bolt_HT.Description());
            }

            // 324 LLGusset_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLGusset_DC_Bolts_bolt_VertSlot))
            {
                // Gusset bolt slot from the LLGusset_ property.
                Reporter.Value(ENStrings.LABEL_SER_00000015, mConnection.LLGusset_DC_Bolts_bolt_VertSlot.Description());
            }

            // 325 LLBrace_DC_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_ncol))
            {
                // Column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000020, mConnection.LLBrace_DC_Bolts_ncol.ToString());
            }

            // 326 LLBrace_DC_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_nrow))
            {
                // Row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000021, mConnection.LLBrace_DC_Bolts_nrow.ToString());
            }

            // 327 LLBrace_DC_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_spaH))
            {
                // Horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 328 LLBrace_DC_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Bolts_spaV))
            {
                // Vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 329 LLBrace_DC_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Leh))
            {
                // Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.LLBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }

            // 330 LLBrace_DC_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Lev))
            {
                // Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.LLBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }

            // 331 LLBrace_DC_TieRod_PlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_TieRod_PlateMaterial))
            {
                // Tie-rod plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_DC_TieRod_PlateMaterial);
            }

            // 332 LLBrace_DC_TieRod_PlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_TieRod_PlateThickness))
            {
                // Tie-rod plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000016, mConnection.LLBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }

            // 333 LLBrace_DC_TieRod_Setback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_TieRod_Setback))
            {
                // Tie-rod setback, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.LLBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }

            // 334 LLBrace_DC_TieRod_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_TieRod_Weld))
            {
                // Tie-rod weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.LLBrace_DC_TieRod_Weld);
            }

            // 335 LLBrace_DC_TieRod_WeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_TieRod_WeldSize))
            {
                // Tie-rod weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.LLBrace_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            }

            // 336 LLBrace_DC_TieRod_WeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_TieRod_WeldLength))
            {
                // Tie-rod weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000017, mConnection.LLBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }

            // 337 LLBrace_FlattenedEndClearance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_FlattenedEndClearance))
            {
                // Flattened end clearance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000018, mConnection.LLBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }

            // 338 LLBrace_DC_Toe_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Toe_L))
            {
                // Toe length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BB, mConnection.LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }

            // 339 LLBrace_DC_Heel_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Heel_L))
            {
                // Heel length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BC, mConnection.LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }

            // 340 LLBrace_DC_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Weld))
            {
                // Weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001BD, mConnection.LLBrace_DC_Weld);
            }

            // 341 LLBrace_DC_Weld_Size
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_Weld_Size))
            {
                // Weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.LLBrace_DC_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 342 LLBrace_DC_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_DC_s))
            {
                // DC s, the last lower-left brace row.
                Reporter.Value(ENStrings.LABEL_SER_00000019, mConnection.LLBrace_DC_s.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-left brace subsection's inner level.
            Reporter.TitleEnd();

            // Claw - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000036);

            // 343 LLBrace_Claw_Angle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Angle))
            {
                // Claw angle, passed as it stands.
                Reporter.Value(ENStrings.LABEL_JOA_0000002B, mConnection.LLBrace_Claw_Angle);
            }

            // 344 LLBrace_Claw_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Material))
            {
                // Claw material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_Claw_Material);
            }

            // 345 LLBrace_Claw_LSOGus
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_LSOGus))
            {
                // Claw LSOGus flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_0000002C, mConnection.LLBrace_Claw_LSOGus.ToYesNoString());
            }

            // 346 LLBrace_Claw_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Bolts_bolt))
            {
                // Claw bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LLBrace_Claw_Bolts_bolt);
            }

            // 347 LLBrace_Claw_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Bolts_nrow))
            {
                // Claw row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.LLBrace_Claw_Bolts_nrow.ToString());
            }

            // 348 LLBrace_Claw_Gage
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Gage))
            {
                // Claw gage, converted as a length.
                Reporter.Value(ENStrings.LABEL_JOA_0000002E, mConnection.LLBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }

            // 349 LLBrace_Claw_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Bolts_spaV))
            {
                // Claw spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 350 LLBrace_Claw_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Bolts_bolt_HT))
            {
                // Claw bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.LLBrace_Claw_Bolts_bolt_HT.Description());
            }

            // 351 LLBrace_Claw_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Bolts_bolt_VertSlot))
            {
                // Claw bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.LLBrace_Claw_Bolts_bolt_VertSlot.Description());
            }

            // 352 LLBrace_Claw_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Leh))
            {
                // Claw Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.LLBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }

            // 353 LLBrace_Claw_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Lev))
            {
                // Claw Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000001F, mConnection.LLBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }

            // 354 LLBrace_Claw_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Claw_Ecc))
            {
                // Claw Ecc, converted as a length.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.LLBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-left claw subsection.
            Reporter.TitleEnd();

            // Splice - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000037);
            // The lower-left splice description, read from the joint when visible and placed first
            // in the subsection.
            if (mConnection.LowerLeftBraceSplicePlatesDescription_Visible())
            {
                // Passed unchanged from the joint.
                Reporter.Value(ENStrings.LABEL_SCR_00000007, mJoint.LowerLeftBraceSplicePlatesDescription);
            }

            // 355 LLBrace_Splice_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Material))
            {
                // Splice material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LLBrace_Splice_Material);
            }

            // 356 LLBrace_Splice_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_bolt))
            {
                // Splice bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LLBrace_Splice_Bolts_bolt);
            }

            // 357 LLBrace_Splice_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_ncol))
            {
                // Splice column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.LLBrace_Splice_Bolts_ncol.ToString());
            }

            // 358 LLBrace_Splice_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_nrow))
            {
                // Splice row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001D, mConnection.LLBrace_Splice_Bolts_nrow.ToString());
            }

            // 359 LLBrace_Splice_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_spaH))
            {
                // Splice horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 360 LLBrace_Splice_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_spaV))
            {
                // Splice vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 361 LLBrace_Splice_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Leh))
            {
                // Splice Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.LLBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }

            // 362 LLBrace_Splice_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Lev))
            {
                // Splice Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.LLBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }

            // 363 LLBrace_Splice_t
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_t))
            {
                // Splice thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.LLBrace_Splice_t.ToUnitSystem().ToSmartString());
            }

            // 364 LLBrace_Splice_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_bolt_HT))
            {
                // Splice bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.LLBrace_Splice_Bolts_bolt_HT.Description());
            }

            // 365 LLBrace_Splice_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Bolts_bolt_VertSlot))
            {
                // Splice bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.LLBrace_Splice_Bolts_bolt_VertSlot.Description());
            }

            // 366 LLBrace_Splice_Double
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Double))
            {
                // Double-splice flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_00000035, mConnection.LLBrace_Splice_Double.ToYesNoString());
            }

            // 367 LLBrace_Splice_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LLBrace_Splice_Ecc))
            {
                // Splice Ecc, the last lower-left row.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.LLBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-left splice subsection.
            Reporter.TitleEnd();


            // Closes the lower-left brace subsection.
            Reporter.TitleEnd();


            // Closes the lower-left brace's detailing group.
            Reporter.TitleEnd();

            // LRBrace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000197);

            // LRStiffenerPlate - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C3);
            // The lower-right brace's detailing is the last brace group and follows the same
            // layout with LR-prefixed properties and LowerRight joint members.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 368 LRBrace_t
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_t_DefaultValue))
            {
                // Gusset thickness, gated by the default-value key.
                Reporter.Value(ENStrings.LABEL_SCR_000001AA, mConnection.LRBrace_GussetPlate_t.ToUnitSystem().ToSmartString());
            }

            // 369 LRBrace_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_Material))
            {
                // Gusset material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_GussetPlate_Material);
            }

            // 370 LRBrace_GussetPlate_VerLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_VerLength))
            {
                // Vertical length from the connection.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, mConnection.LRBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString());
            }

            // 371 LRBrace_GussetPlate_HorLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_GussetPlate_HorLength))
            {
                // Horizontal length from the connection.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, mConnection.LRBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString());
            }

            // 372 LRColCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRColCnx_DW_BP_welds_Weld))
            {
                // Column connection weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001AD, mConnection.LRColCnx_DW_BP_welds_Weld);
            }

            // 373 LRBrace
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRColCnx_DW_BP_welds_Weld_Size))
            {
                // Column connection weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AE, mConnection.LRColCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 374 LRBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBeamCnx_DW_BP_welds_Weld))
            {
                // Beam connection weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000014E, mConnection.LRBeamCnx_DW_BP_welds_Weld);
            }

            // 375 LRBeamCnx_DW
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBraceBeamCnx_DW_BP_welds_Weld_Size))
            {
                // The key carries a BraceBeamCnx name while the value is read from
                // LRBeamCnx_DW_BP_welds_Weld_Size.
                Reporter.Value(ENStrings.LABEL_SCR_000001AF, mConnection.LRBeamCnx_DW_BP_welds_Weld_Size.ToUnitSystem().ToSmartString());
            }


            // Joint-backed vertical length, under the label shared with the connection-backed row.
            if (mConnection.LowerRightBraceGussetPlateVerLength_Visible())
            {
                // Wrapped with Quantity.FromSample and the "0 mm" sample.
                Reporter.Value(ENStrings.LABEL_SCR_000001AB, Quantity.FromSample(mJoint.LowerRightBraceGussetPlateVerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            // Joint-backed horizontal length, gated independently.
            if (mConnection.LowerRightBraceGussetPlateHorLength_Visible())
            {
                // Built the same way from the joint's horizontal length.
                Reporter.Value(ENStrings.LABEL_SCR_000001AC, Quantity.FromSample(mJoint.LowerRightBraceGussetPlateHorLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            // Closes the inner gusset subsection.
            Reporter.TitleEnd();

            // Closes the stiffener-plate subsection.
            Reporter.TitleEnd();

            // Brace - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000001C4);
            // Lower-right brace subsection with the same 44 guarded rows.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);

            // 376 LRBrace_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_s))
            {
                // The s value, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.LRBrace_s.ToUnitSystem().ToSmartString());
            }

            // 377 LRBraceDirectlyBoltedEndPlateBraceSetback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LowerRightBraceDirectlyBoltedEndPlateBraceSetback))
            {
                // The setback key uses the LowerRight prefix.
                Reporter.Value(ENStrings.LABEL_SCR_000001B0, mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString());
            }

            // 378 LRBrace_WithAngles
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_WithAngles))
            {
                // With-angles flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B1, mConnection.LRBrace_WithAngles.ToYesNoString());
            }

            // 379 LRBrace_WithPlates
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_WithPlates))
            {
                // With-plates flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_SCR_000001B2, mConnection.LRBrace_WithPlates.ToYesNoString());
            }

            // 380 LRBrace_DC_Welded
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Welded))
            {
                // Welded choice, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, mConnection.LRBrace_DC_Welded.Description());
            }

            // 381 LRBrace_DC_EndConnectionType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndConnectionType))
            {
                // End connection type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B3, mConnection.LRBrace_DC_EndConnectionType.Description());
            }

            // 382 LRBrace_DC_EndTeeConnectorType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndTeeConnectorType))
            {
                // End tee connector type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_000001B4, mConnection.LRBrace_DC_EndTeeConnectorType.Description());
            }

            // 383 LRBrace_DC_EndTeeConnectorMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndTeeConnectorMaterial))
            {
                // Tee connector material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_DC_EndTeeConnectorMaterial);
            }

            // 384 LRBrace_DC_EndTeeSection
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndTeeSection))
            {
                // End tee section, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.LRBrace_DC_EndTeeSection);
            }

            // 385 LRBrace_DC_EndTeePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndTeePlateThickness))
            {
                // Tee plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000009, mConnection.LRBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 386 LRBrace_DC_EndFlangePlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndFlangePlateThickness))
            {
                // Flange plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000A, mConnection.LRBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString());
            }

            // 387 LRBrace_DC_EndPlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndPlateMaterial))
            {
                // End-plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_DC_EndPlateMaterial);
            }

            // 388 LRBrace_DC_EndPlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndPlateThickness))
            {
                // End-plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.LRBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString());
            }

            // 389 LRBrace_DC_CoverPlatesMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_CoverPlatesMaterial))
            {
                // Cover plates material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SER_0000000B, mConnection.LRBrace_DC_CoverPlatesMaterial);
            }

            // 390 LRBrace_DC_CoverPlatesSpliceGap
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_CoverPlatesSpliceGap))
            {
                // Cover plates splice gap, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000C, mConnection.LRBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString());
            }

            // 391 LRBrace_DC_CoverPlatesThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_CoverPlatesThickness))
            {
                // Cover plates thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000D, mConnection.LRBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString());
            }

            // 392 LRBrace_DC_EndWeld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndWeld))
            {
                // End weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.LRBrace_DC_EndWeld);
            }

            // 393 LRBrace_DC_EndWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndWeldSize))
            {
                // End weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000000E, mConnection.LRBrace_DC_EndWeldSize.ToUnitSystem().ToSmartString());
            }

            // 394 LRBrace_DC_EndWeldType
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndWeldType))
            {
                // End weld type, shown through Description.
                Reporter.Value(ENStrings.LABEL_SER_0000000F, mConnection.LRBrace_DC_EndWeldType.Description());
            }

            // 395 LRBrace_DC_EndTeeStemFlangeWeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_EndTeeStemFlangeWeldSize))
            {
                // Tee stem-to-flange weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000010, mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize.ToUnitSystem().ToSmartString());
            }

            // 396 LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                // Slotted weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000013, mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString());
            }

            // 397 LRBrace_DC_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_bolt))
            {
                // Brace bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LRBrace_DC_Bolts_bolt);
            }

            // 398 LRBrace_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_bolt_HT))
            {
                // Brace bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.LRBrace_DC_Bolts_bolt_HT.Description());
            }

            // 399 LRBrace_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_bolt_VertSlot))
            {
                // Brace bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.LRBrace_DC_Bolts_bolt_VertSlot.Description());
            }

            // 400 LRGusset_DC_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRGusset_DC_Bolts_bolt_HT))
            {
                // Gusset bolt HT from the LRGusset_ property.
                Reporter.Value(ENStrings.LABEL_SER_00000014, mConnection.LRGusset_DC_Bolts_bolt_HT.Description());
            }

            // 401 LRGusset_DC_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRGusset_DC_Bolts_bolt_VertSlot))
            {
                // Gusset bolt slot from the LRGusset_ property.
                Reporter.Value(ENStrings.LABEL_SER_00000015, mConnection.LRGusset_DC_Bolts_bolt_VertSlot.Description());
            }

            // 402 LRBrace_DC_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_ncol))
            {
                // Column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000020, mConnection.LRBrace_DC_Bolts_ncol.ToString());
            }

            // 403 LRBrace_DC_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_nrow))
            {
                // Row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_00000021, mConnection.LRBrace_DC_Bolts_nrow.ToString());
            }

            // 404 LRBrace_DC_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_spaH))
            {
                // Horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 405 LRBrace_DC_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Bolts_spaV))
            {
                // Vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 406 LRBrace_DC_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Leh))
            {
                // Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.LRBrace_DC_Leh.ToUnitSystem().ToSmartString());
            }

            // 407 LRBrace_DC_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Lev))
            {
                // Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.LRBrace_DC_Lev.ToUnitSystem().ToSmartString());
            }

            // 408 LRBrace_DC_TieRod_PlateMaterial
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_TieRod_PlateMaterial))
            {
                // Tie-rod plate material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_DC_TieRod_PlateMaterial);
            }

            // 409 LRBrace_DC_TieRod_PlateThickness
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_TieRod_PlateThickness))
            {
                // Tie-rod plate thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000016, mConnection.LRBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString());
            }

            // 410 LRBrace_DC_TieRod_Setback
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_TieRod_Setback))
            {
                // Tie-rod setback, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000008, mConnection.LRBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString());
            }

            // 411 LRBrace_DC_TieRod_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_TieRod_Weld))
            {
                // Tie-rod weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.LRBrace_DC_TieRod_Weld);
            }

            // 412 LRBrace_DC_TieRod_WeldSize
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_TieRod_WeldSize))
            {
                // Tie-rod weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.LRBrace_DC_TieRod_WeldSize.ToUnitSystem().ToSmartString());
            }

            // 413 LRBrace_DC_TieRod_WeldLength
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_TieRod_WeldLength))
            {
                // Tie-rod weld length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000017, mConnection.LRBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString());
            }

            // 414 LRBrace_FlattenedEndClearance
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_FlattenedEndClearance))
            {
                // Flattened end clearance, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_00000018, mConnection.LRBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString());
            }

            // 415 LRBrace_DC_Toe_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Toe_L))
            {
                // Toe length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BB, mConnection.LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString());
            }

            // 416 LRBrace_DC_Heel_L
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Heel_L))
            {
                // Heel length, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BC, mConnection.LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString());
            }

            // 417 LRBrace_DC_Weld
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Weld))
            {
                // Weld, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_000001BD, mConnection.LRBrace_DC_Weld);
            }

            // 418 LRBrace_DC_Weld_Size
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_Weld_Size))
            {
                // Weld size, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.LRBrace_DC_Weld_Size.ToUnitSystem().ToSmartString());
            }

            // 419 LRBrace_DC_s
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_DC_s))
            {
                // DC s, the last lower-right brace row.
                Reporter.Value(ENStrings.LABEL_SER_00000019, mConnection.LRBrace_DC_s.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-right brace subsection's inner level.
            Reporter.TitleEnd();

            // Claw - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000036);

            // 420 LRBrace_Claw_Angle
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Angle))
            {
                // Claw angle, passed as it stands.
                Reporter.Value(ENStrings.LABEL_JOA_0000002B, mConnection.LRBrace_Claw_Angle);
            }

            // 421 LRBrace_Claw_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Material))
            {
                // Claw material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_Claw_Material);
            }

            // 422 LRBrace_Claw_LSOGus
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_LSOGus))
            {
                // Claw LSOGus flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_0000002C, mConnection.LRBrace_Claw_LSOGus.ToYesNoString());
            }

            // 423 LRBrace_Claw_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Bolts_bolt))
            {
                // Claw bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LRBrace_Claw_Bolts_bolt);
            }

            // 424 LRBrace_Claw_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Bolts_nrow))
            {
                // Claw row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.LRBrace_Claw_Bolts_nrow.ToString());
            }

            // 425 LRBrace_Claw_Gage
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Gage))
            {
                // Claw gage, converted as a length.
                Reporter.Value(ENStrings.LABEL_JOA_0000002E, mConnection.LRBrace_Claw_Gage.ToUnitSystem().ToSmartString());
            }

            // 426 LRBrace_Claw_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Bolts_spaV))
            {
                // Claw spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 427 LRBrace_Claw_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Bolts_bolt_HT))
            {
                // Claw bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.LRBrace_Claw_Bolts_bolt_HT.Description());
            }

            // 428 LRBrace_Claw_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Bolts_bolt_VertSlot))
            {
                // Claw bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.LRBrace_Claw_Bolts_bolt_VertSlot.Description());
            }

            // 429 LRBrace_Claw_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Leh))
            {
                // Claw Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.LRBrace_Claw_Leh.ToUnitSystem().ToSmartString());
            }

            // 430 LRBrace_Claw_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Lev))
            {
                // Claw Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SER_0000001F, mConnection.LRBrace_Claw_Lev.ToUnitSystem().ToSmartString());
            }

            // 431 LRBrace_Claw_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Claw_Ecc))
            {
                // Claw Ecc, converted as a length.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.LRBrace_Claw_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-right claw subsection.
            Reporter.TitleEnd();

            // Splice - Beginning Section
            Reporter.TitleBegin(ENStrings.LABEL_JOA_00000037);
            // The lower-right splice description, the last of the four joint-backed splice rows,
            // placed first in its subsection.
            if (mConnection.LowerRightBraceSplicePlatesDescription_Visible())
            {
                // Passed unchanged from the joint.
                Reporter.Value(ENStrings.LABEL_SCR_00000007, mJoint.LowerRightBraceSplicePlatesDescription);
            }

            // 432 LRBrace_Splice_Material
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Material))
            {
                // Splice material, passed unchanged.
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.LRBrace_Splice_Material);
            }

            // 433 LRBrace_Splice_Bolts_bolt
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_bolt))
            {
                // Splice bolt, passed as a string.
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.LRBrace_Splice_Bolts_bolt);
            }

            // 434 LRBrace_Splice_Bolts_ncol
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_ncol))
            {
                // Splice column count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001C, mConnection.LRBrace_Splice_Bolts_ncol.ToString());
            }

            // 435 LRBrace_Splice_Bolts_nrow
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_nrow))
            {
                // Splice row count, as plain ToString.
                Reporter.Value(ENStrings.LABEL_SER_0000001D, mConnection.LRBrace_Splice_Bolts_nrow.ToString());
            }

            // 436 LRBrace_Splice_Bolts_spaH
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_spaH))
            {
                // Splice horizontal spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString());
            }

            // 437 LRBrace_Splice_Bolts_spaV
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_spaV))
            {
                // Splice vertical spacing, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B8, mConnection.LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString());
            }

            // 438 LRBrace_Splice_Leh
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Leh))
            {
                // Splice Leh, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001B9, mConnection.LRBrace_Splice_Leh.ToUnitSystem().ToSmartString());
            }

            // 439 LRBrace_Splice_Lev
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Lev))
            {
                // Splice Lev, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000001BA, mConnection.LRBrace_Splice_Lev.ToUnitSystem().ToSmartString());
            }

            // 440 LRBrace_Splice_t
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_t))
            {
                // Splice thickness, converted as a length.
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.LRBrace_Splice_t.ToUnitSystem().ToSmartString());
            }

            // 441 LRBrace_Splice_Bolts_bolt_HT
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_bolt_HT))
            {
                // Splice bolt HT, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012A, mConnection.LRBrace_Splice_Bolts_bolt_HT.Description());
            }

            // 442 LRBrace_Splice_Bolts_VertSlot
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Bolts_bolt_VertSlot))
            {
                // Splice bolt slot, shown through Description.
                Reporter.Value(ENStrings.LABEL_SCR_0000012B, mConnection.LRBrace_Splice_Bolts_bolt_VertSlot.Description());
            }

            // 443 LRBrace_Splice_Double
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Double))
            {
                // Double-splice flag, shown as yes/no text.
                Reporter.Value(ENStrings.LABEL_JOA_00000035, mConnection.LRBrace_Splice_Double.ToYesNoString());
            }

            // 444 LRBrace_Splice_Ecc
            if (mConnection.IsActive((int)ConnectionProperty.CBB_LRBrace_Splice_Ecc))
            {
                // Splice Ecc, the last Value call Run can make.
                Reporter.Value(ENStrings.LABEL_GON_0000001D, mConnection.LRBrace_Splice_Ecc.ToUnitSystem().ToSmartString());
            }


            // Closes the lower-right splice subsection.
            Reporter.TitleEnd();


            // Closes the lower-right brace subsection.
            Reporter.TitleEnd();


            // Closes the lower-right brace's detailing group.
            Reporter.TitleEnd();


            // Closes the detailing section, the outermost level still open. After this, every
            // TitleBegin in Run has its matching TitleEnd.
            Reporter.TitleEnd();
        }
    }

}
