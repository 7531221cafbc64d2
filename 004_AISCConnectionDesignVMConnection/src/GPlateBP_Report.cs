/*
 * Writes a read-only, nested report of a gusset-plate-to-base-plate brace connection by making
 * calls on an IDataReporterCallback. The constructor stores two objects: a connection, which
 * supplies nearly every reported input and the checks that decide which rows appear, and a joint,
 * which supplies a few derived figures and plate descriptions. Run then walks a fixed sequence of
 * headings and writes one labelled value per input, mostly only when the connection reports the
 * matching GPlateBraceMembers entry as active. Headings are opened and closed in strict pairs, and
 * the nesting of those pairs is the report's outline, so the order of calls is the layout.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Scope = "type", Target = "~T:AISCConnectionDesignVM.Connections.GPlateBP_Report")]
	public partial class GPlateBP_Report : IConnectionDataReport
	{
		#region Fields

		/// <summary>
		/// Source of almost every value in the report and of both kinds of row check, IsActive and
		/// the *_Visible methods. It is assigned once in the constructor and is readonly, so every
		/// Run call reads the same object that was passed in.
		/// </summary>
		private readonly GPlateBP mConnection;
		/// <summary>
		/// Supplies only a small set of rows: anchor length, anchor Fy and Fu, gusset plate
		/// lengths, connector angle lengths, clip angle edge distances and several plate
		/// descriptions. Those rows are either written unconditionally or guarded by a *_Visible
		/// method on the connection. None of them is guarded by IsActive.
		/// </summary>
		private readonly GussetBasePlateBracesJoint mJoint;

		#endregion

		#region Constructors
		/// <summary>
		/// Stores both references without checking them and computes nothing; all work happens in
		/// Run. A null connection makes Run throw at its first IsActive call, after the opening
		/// headings and the bitmap have already been sent to the reporter. A null joint fails
		/// later, at the unguarded anchor length row in the anchor section, after most of the
		/// report has been written.
		/// </summary>
		public GPlateBP_Report(GPlateBP Connection, GussetBasePlateBracesJoint Joint)
		{
			// No copying or validation happens here, so any later state of the objects is what Run
			// reports, not their state at construction.
			this.mConnection = Connection;
			this.mJoint = Joint;
		}
		#endregion

		/// <summary>
		/// Emits the whole report in one pass and returns nothing; all output goes through
		/// Reporter. The callback is driven like a stack: each TitleBegin opens a heading, and the
		/// next TitleEnd closes the most recently opened one. In this method the calls return to
		/// depth zero four times, which gives four top-level sections, and every Value and
		/// DataTable row is written exactly three headings deep. Adding a row means placing it
		/// between the right pair of calls. Adding or removing a lone TitleEnd moves every later
		/// section under a different parent.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			// First top-level section. Three headings are opened back to back, so the bitmap and
			// the headings that follow sit at depth three.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064); // Steel
			// Whatever the reporter does with an empty caption, this call still opens a level.
			// That level is closed by the second of the two TitleEnd calls at the end of this
			// section.
			Reporter.TitleBegin(string.Empty); // Connections
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066); // CBF Gusset Plate to Base Plate Connection

			// The caption is empty and the file name is a fixed literal, so the same picture is
			// requested for every configuration of the connection.
			Reporter.Bitmap(string.Empty, "cnxGPlateBP.bmp");
			// Closes the third heading. The four headings that follow therefore become its
			// siblings at depth three, not its children.
			Reporter.TitleEnd();

			// Geometry, Options, Connection Orientation and Braces Connections are each opened and
			// closed with nothing in between, so they reach the reporter as headings with no rows
			// under them.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C); // Geometry
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D); // Options
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095); // Connection Orientation
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005E); // Braces Connections
			Reporter.TitleEnd();
			// These two calls close the empty-caption level and then the section itself, taking
			// the depth from two to zero before the brace configuration section starts.
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// Second top-level section, again with an empty-caption level in the middle. It holds
			// the brace presence flags, the supporting member and opposite stiffener under a BOM
			// heading, and one block for each brace.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065); // Braces Configuration
			Reporter.TitleBegin(string.Empty); // Braces' Configuration
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000189); // Configuration
			// Most rows in this method use the same guard: the enum member is cast to int and
			// passed to IsActive, and only a true result writes the row. On false nothing is
			// written, not even the label, so an inactive input leaves no trace instead of showing
			// a blank value. For example, if only the upper-left flag is active, Configuration
			// holds a single row.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPHasURBrace))
				Reporter.Value(AISCStrings.LABEL_SCR_0000014D, this.mConnection.HasURBrace.ToYesNoString()); // Has Upper Right Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPHasULBrace))
				Reporter.Value(AISCStrings.LABEL_SCR_0000014E, this.mConnection.HasULBrace.ToYesNoString()); // Has Upper Left Brace
			// Closes Configuration and then the empty-caption level. BOM therefore opens at depth
			// two as a sibling of that level, not inside Configuration.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005); // BOM
			// The rows under this heading read the connection's Column* properties and the
			// supporting member flange position. The heading text comes only from the label
			// constant, so the report groups rows by these calls, not by property names.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			// Rows reach Value already formatted. Section and material names are passed as they
			// are, enums go through Description, flags through ToYesNoString, counts and weld
			// sizes through ToString, and dimensions through ToUnitSystem and then ToSmartString.
			// A new row should use the conversion that matches its property's kind.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPColumnSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.ColumnSection); // Section
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPColumnMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ColumnMaterial); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPColumnOrientation))
				Reporter.Value(AISCStrings.LABEL_SCR_000000D7, this.mConnection.ColumnOrientation.Description()); // Orientation
			// Rows appear in the exact order of these if statements. The flange position is
			// written between the column orientation and the invert flag, whatever their logical
			// grouping.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportMemberFlangePosition))
				Reporter.Value(AISCStrings.LABEL_SCR_000002A0, this.mConnection.SupportingMemberFlangePosition.Description()); // Transverse Member Flange Position
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPColumnInvert))
				Reporter.Value(AISCStrings.LABEL_SCR_0000014F, this.mConnection.ColumnInverted.ToYesNoString()); // Invert
			// Each dimensional value is first passed through ToUnitSystem, and only that result is
			// formatted by ToSmartString. This holds for both offsets here and for every length,
			// thickness, spacing and edge distance below.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPColumnLongitudinalOffset))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002E, this.mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString()); // Longitudinal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPColumnTransversalOffset))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002F, this.mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString()); // Transversal Offset
			// The stiffener flag is the last row of this heading; the stiffener's own dimensions
			// follow under a separate heading. Those rows have their own guards and do not test
			// this flag in the code shown.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPConsiderOppositeStiffener))
				Reporter.Value(AISCStrings.LABEL_SCR_00000150, this.mConnection.ConsiderOppositeStiffener.ToYesNoString()); // Consider Opposite Vertical Stiffener
			Reporter.TitleEnd();

			// Sibling of the heading just closed, still inside BOM. Its TitleBegin and TitleEnd
			// are unconditional, so the heading is emitted even when none of the four rows below
			// is active.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018A); // Opposite Vertical Stiffener
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPOppositeStiffenerDimOnColumn))
				Reporter.Value(AISCStrings.LABEL_SCR_00000151, this.mConnection.OppositeStiffenerDimOnColumn.ToUnitSystem().ToSmartString()); // Dimension on Column Flange
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPOppositeStiffenerDimOnBasePlate))
				Reporter.Value(AISCStrings.LABEL_SCR_00000152, this.mConnection.OppositeStiffenerDimOnBasePlate.ToUnitSystem().ToSmartString()); // Dimension on Base Plate Flange
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPOppositeStiffenerWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.OppositeStiffenerWeld); // Weld
			// The weld size uses plain ToString, not ToUnitSystem, so no unit conversion is
			// applied. Every *WeldD and *_Weld_D row in this method follows the same pattern.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPOppositeStiffenerWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000154, this.mConnection.OppositeStiffenerWeldD.ToString()); // Weld D
			Reporter.TitleEnd();
			// Closes BOM and returns to depth one, so each brace block below opens at depth two.
			Reporter.TitleEnd();

			// Upper-right brace block: one heading for the member and one for its gusset geometry.
			// The upper-left block below repeats the same rows in the same order with ULBrace
			// properties, except that its geometry heading also carries the base plate shape.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000014D); // Upper Right Brace (BCapped)
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.URBrace_Section); // Section
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URBrace_Material); // Material
			// The slope angle goes straight to ToSmartString without ToUnitSystem, unlike the
			// length and offset rows around it. The same is true of the area ratio and friction
			// value rows later on.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSlopeAngle))
				Reporter.Value(AISCStrings.LABEL_SCR_00000156, this.mConnection.URBrace_SlopeAngle.ToSmartString()); // BrACE Slope Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceRotation))
				Reporter.Value(AISCStrings.LABEL_SCR_00000157, this.mConnection.URBrace_Rotation.Description()); // Brace Orientation
			// The double-shape, OSL, long-side and invert flags are four separate yes/no rows.
			// Each has its own guard, so any subset of them can appear.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDoubleSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000158, this.mConnection.URBrace_DoubleSection.ToYesNoString()); // Double Shape
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceOSL))
				Reporter.Value(AISCStrings.LABEL_SCR_00000159, this.mConnection.URBrace_OSL.ToYesNoString()); // OSL
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceLSOG))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015A, this.mConnection.URBrace_LSOG.ToYesNoString()); // The long side of the section is perpendicular to the plane of the gusset.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceInvert))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015B, this.mConnection.URBrace_Invert.ToYesNoString()); // Invert
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceTransversalEccentricity))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015C, this.mConnection.URBrace_dV.ToUnitSystem().ToSmartString()); // Transversal Eccentricity
			// Length is the last row under the member heading; the gusset geometry heading follows
			// as a sibling at depth three.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceLength))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015D, this.mConnection.URBrace_Length.ToUnitSystem().ToSmartString()); // Length
			Reporter.TitleEnd();

			// Gusset geometry for this brace: two working point offsets followed by three plate
			// length figures. Each row is guarded on its own.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); // Geometry
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceWPX))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015E, this.mConnection.URBrace_WP_x.ToUnitSystem().ToSmartString()); // Working Point (WP) Longitudinal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceWPY))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015F, this.mConnection.URBrace_WP_y.ToUnitSystem().ToSmartString()); // Working Point (WP) Transversal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceLe))
				Reporter.Value(AISCStrings.LABEL_SCR_00000160, this.mConnection.URBrace_GussetPlate_Le.ToUnitSystem().ToSmartString()); // Plate Length
			// The three plate length rows read different properties (Le, LeS, LeI) and use three
			// different label constants, so each can be shown or hidden independently.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceLeS))
				Reporter.Value(AISCStrings.LABEL_SCR_0000028E, this.mConnection.URBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString()); // Length Along Side of the Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceLeI))
				Reporter.Value(AISCStrings.LABEL_SCR_0000028F, this.mConnection.URBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString()); // Length Along the Brace End
			Reporter.TitleEnd();
			// Closes the upper-right brace block; depth is back to one, inside the configuration
			// section.
			Reporter.TitleEnd();

			// Mirror of the upper-right block, using ULBrace properties and GPBPUL enum members.
			// The rows inside reuse the same label constants as the upper-right rows, so in the
			// output the two blocks differ only by their block heading.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000014E); // Upper Left Brace (BCapped)
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.ULBrace_Section); // Section
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULBrace_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSlopeAngle))
				Reporter.Value(AISCStrings.LABEL_SCR_00000156, this.mConnection.ULBrace_SlopeAngle.ToSmartString()); // BrACE Slope Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceRotation))
				Reporter.Value(AISCStrings.LABEL_SCR_00000157, this.mConnection.ULBrace_Rotation.Description()); // Brace Orientation
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDoubleSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000158, this.mConnection.ULBrace_DoubleSection.ToYesNoString()); // Double Shape
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceOSL))
				Reporter.Value(AISCStrings.LABEL_SCR_00000159, this.mConnection.ULBrace_OSL.ToYesNoString()); // OSL
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceLSOG))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015A, this.mConnection.ULBrace_LSOG.ToYesNoString()); // The long side of the section is perpendicular to the plane of the gusset.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceInvert))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015B, this.mConnection.ULBrace_Invert.ToYesNoString()); // Invert
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceTransversalEccentricity))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015C, this.mConnection.ULBrace_dV.ToUnitSystem().ToSmartString()); // Transversal Eccentricity
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceLength))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015D, this.mConnection.ULBrace_Length.ToUnitSystem().ToSmartString()); // Length
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018B); // Geometry
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceWPX))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015E, this.mConnection.ULBrace_WP_x.ToUnitSystem().ToSmartString()); // Working Point (WP) Longitudinal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceWPY))
				Reporter.Value(AISCStrings.LABEL_SCR_0000015F, this.mConnection.ULBrace_WP_y.ToUnitSystem().ToSmartString()); // Working Point (WP) Transversal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceLe))
				Reporter.Value(AISCStrings.LABEL_SCR_00000160, this.mConnection.ULBrace_GussetPlate_Le.ToUnitSystem().ToSmartString()); // Plate Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceLeS))
				Reporter.Value(AISCStrings.LABEL_SCR_0000028E, this.mConnection.ULBrace_GussetPlate_LeS.ToUnitSystem().ToSmartString()); // Length Along Side of the Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceLeI))
				Reporter.Value(AISCStrings.LABEL_SCR_0000028F, this.mConnection.ULBrace_GussetPlate_LeI.ToUnitSystem().ToSmartString()); // Length Along the Brace End
			// The base plate shape row is the last row of the upper-left geometry heading and is
			// written only here. Its guard is its own enum member, not any of the upper-left rows
			// around it.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateShape))
				Reporter.Value(AISCStrings.LABEL_CAR_00000011, this.mConnection.BasePlateShape.Description()); // Base Plate Shape
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// One TitleEnd is enough here: the empty-caption level of this section was already
			// closed after Configuration, so this call closes the section itself and returns to
			// depth zero.
			Reporter.TitleEnd(); // Braces' Description
			// Third top-level section: base plate, shear lug, support, anchor design and anchor
			// reinforcement headings. They sit three deep under another empty-caption level, and
			// the same label constant is used both for the section and for the base plate heading
			// inside it.
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000001); // Base Plate Description
			Reporter.TitleBegin(string.Empty); // Connections' Geometry
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000001); // Base Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateLocation))
				Reporter.Value(AISCStrings.LABEL_SCR_00000032, this.mConnection.BasePlateLocation.Description()); // Location
			// Longitudinal and transversal offsets are followed by the matching dimensions and the
			// thickness. All are converted with ToUnitSystem before formatting.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateLongitudinalOffset))
				Reporter.Value(AISCStrings.LABEL_SCR_00000033, this.mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString()); // Longitudinal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateTransversalOffset))
				Reporter.Value(AISCStrings.LABEL_SCR_00000034, this.mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString()); // Transversal Offset
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateLongitudinalDim))
				Reporter.Value(AISCStrings.LABEL_SCR_00000289, this.mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString()); // Longitudinal Dimension
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateTransversalDim))
				Reporter.Value(AISCStrings.LABEL_SCR_0000028A, this.mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString()); // Transversal Dimension
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.BasePlateThickness.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.BasePlateMaterial); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000038, this.mConnection.BasePlateWeld); // Weld
			// This flag sits between the weld name and the weld size rows. Within a heading, the
			// order of these if statements is the only grouping the report has.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateWeldExternalFlangeFaceOnly))
				Reporter.Value(AISCStrings.LABEL_SCR_00000262, this.mConnection.ConsiderExternalFlangeFaceWeldOnly.ToYesNoString()); // Consider external flange face only
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_0000028B, this.mConnection.BasePlateWeldD.ToString()); // Weld D
			// Whether the ratio row below appears depends only on its own IsActive result. The
			// code here does not test the override flag written just above.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateOverrideAreaRatio))
				Reporter.Value(AISCStrings.LABEL_SCR_0000003A, this.mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString()); // Override A2/A1 ratio
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateAreaRatio))
				Reporter.Value(AISCStrings.LABEL_SCR_0000003B, this.mConnection.ConcreteAreaPlateAreaRatio.ToSmartString()); // Concrete/Plae Area Ratio (A2/A1)
			// The shear lug flag is the last base plate row. The Shear Lug heading that follows is
			// opened unconditionally, whatever this flag holds.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPBasePlateConsiderShearLug))
				Reporter.Value(AISCStrings.LABEL_SCR_0000003C, this.mConnection.ConsiderShearLug.ToYesNoString()); // Use Shear Lug
			Reporter.TitleEnd();
			// Sibling of Base Plate at depth three. Every lug row is guarded on its own, so the
			// heading can be empty.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000061); // Shear Lug
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugOrientation))
				Reporter.Value(AISCStrings.LABEL_SCR_0000003D, this.mConnection.ShearLugOrientation.Description()); // Orientation
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugSameWidthAsBasePlate))
				Reporter.Value(AISCStrings.LABEL_SCR_0000003E, this.mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString()); // Shear Lug with Same Width as Base Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugWidth))
				Reporter.Value(AISCStrings.LABEL_SCR_0000003F, this.mConnection.ShearLugWidth.ToUnitSystem().ToSmartString()); // Width
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugDepth))
				Reporter.Value(AISCStrings.LABEL_SCR_00000040, this.mConnection.ShearLugDepth.ToUnitSystem().ToSmartString()); // Depth
			// The thickness row reuses the label constant that the base plate and support
			// thickness rows use; only the enclosing heading tells them apart.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.ShearLugThickness.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugWeldType))
				Reporter.Value(AISCStrings.LABEL_SCR_00000041, this.mConnection.ShearLugWeldType.Description()); // Weld Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000042, this.mConnection.ShearLugWeld); // Weld
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000043, this.mConnection.ShearLugWeldD.ToString()); // Weld D
			// The friction flag and friction value come from AnchorsLug* properties but are
			// written under the lug heading. The friction value is formatted without ToUnitSystem.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugFriction))
				Reporter.Value(AISCStrings.LABEL_SCR_00000044, this.mConnection.AnchorsLugConsiderFriction.ToYesNoString()); // Consider Friction
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPShearLugFrictionValue))
				Reporter.Value(AISCStrings.LABEL_SCR_00000045, this.mConnection.AnchorsLugFrictionValue.ToSmartString()); // Friction Value
			Reporter.TitleEnd();
			// The support rows cover both a pedestal and the support under the plate. The pedestal
			// and support dimension rows use distinct label constants even where their existing
			// captions read alike.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000062); // Support
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportUsePedestal))
				Reporter.Value(AISCStrings.LABEL_SCR_00000046, this.mConnection.SupportWithPedestal.ToYesNoString()); // Use Pedestal
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPPedestalLongitudinalDim))
				Reporter.Value(AISCStrings.LABEL_SCR_00000047, this.mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString()); // Longitudinal Dimension
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPPedestalTransversalDim))
				Reporter.Value(AISCStrings.LABEL_SCR_00000048, this.mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString()); // Transversal Dimension
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportLongitudinalDim))
				Reporter.Value(AISCStrings.LABEL_SCR_00000035, this.mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString()); // Longitudinal Dimension
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportTransversalDim))
				Reporter.Value(AISCStrings.LABEL_SCR_00000036, this.mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString()); // Transversal Dimension
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.SupportThickness.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.SupportMaterial); // Material
			// Grout flag and grout thickness are separate rows with separate guards, as with the
			// other flag and value pairs in this method.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportConsiderGrout))
				Reporter.Value(AISCStrings.LABEL_SCR_00000049, this.mConnection.SupportConsiderGrout.ToYesNoString()); // Consider Grout
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPSupportGroutThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_0000004A, this.mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString()); // Grout Thickness
			Reporter.TitleEnd();

			// Anchor Design mixes three kinds of rows: guarded connection inputs, one data table,
			// and three unguarded figures read from the joint.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000063); // Anchor Design
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorGeometry))
				Reporter.Value(AISCStrings.LABEL_SCR_0000004B, this.mConnection.AnchorGeometry.Description()); // Anchor Geometry
			// Coordinates go to DataTable instead of Value, and the property is handed over as it
			// is, without Description, ToString or unit conversion.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorCoordinates))
				Reporter.DataTable(AISCStrings.LABEL_SCR_0000004C, this.mConnection.AnchorCoordinates); // Anchor Coordinates
			// Counts are formatted with ToString. For example, a row count of 3 is written as the
			// text "3", with no unit.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsNrRows))
				Reporter.Value(AISCStrings.LABEL_SCR_0000004D, this.mConnection.AnchorsNrRows.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsNrPerRow))
				Reporter.Value(AISCStrings.LABEL_SCR_0000004E, this.mConnection.AnchorsNrPerRow.ToString()); // Number of Bolts per Row
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsCircularNr))
				Reporter.Value(AISCStrings.LABEL_CAR_00000012, this.mConnection.AnchorsCircularNr.ToString()); // Number of Bolts per Circular
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsLeV))
				Reporter.Value(AISCStrings.LABEL_SCR_0000004F, this.mConnection.AnchorsLeV.ToUnitSystem().ToSmartString()); // Anchor Distance to Shear Lug
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsLeH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000050, this.mConnection.AnchorsLeH.ToUnitSystem().ToSmartString()); // Anchor Distance to Base Plate Sides
			// AnchorsSpa is a single row shared by the transverse and longitudinal spacing; there
			// is no separate row for each direction.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsSpacing))
				Reporter.Value(AISCStrings.LABEL_SCR_00000051, this.mConnection.AnchorsSpa.ToUnitSystem().ToSmartString()); // Anchors Transverse/Longitudinal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorType))
				Reporter.Value(AISCStrings.LABEL_SCR_00000052, this.mConnection.AnchorType.Description()); // Anchor Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorHeadType))
				Reporter.Value(AISCStrings.LABEL_SCR_00000053, this.mConnection.AnchorHeadType.Description()); // Anchor Head Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorLockNut))
				Reporter.Value(AISCStrings.LABEL_SCR_00000054, this.mConnection.AnchorLockNutProvided.ToYesNoString()); // Lock Nut Provided
			// The anchor name is passed as it is. This row reuses the same label constant as the
			// Anchor Design heading opened above.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorName))
				Reporter.Value(AISCStrings.LABEL_SCR_00000063, this.mConnection.Anchor); // Anchor Name
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000056, this.mConnection.AnchorsLength.ToUnitSystem().ToSmartString()); // Anchor Length
			// Unguarded, so it is written for every configuration; it is also the first use of the
			// joint in Run. Quantity.FromSample receives the joint's AnchorsTotalLength together
			// with a sample parsed from "0 in", and the result then goes through ToUnitSystem and
			// ToSmartString like the connection's own lengths.
			Reporter.Value(AISCStrings.LABEL_SCR_00000067, Quantity.FromSample(this.mJoint.AnchorsTotalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Exposed Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.AnchorMaterial); // Material
			// Also unguarded, and placed after the guarded anchor material row. The sample given
			// to FromSample here is parsed from "0 kp in-2", not from the "0 in" used by the
			// length rows.
			Reporter.Value(AISCStrings.LABEL_SCR_00000068, Quantity.FromSample(this.mJoint.AnchorFy, Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString()); // Fy
			// Same pattern as Fy, with its own fresh parse of the same sample string. No parsed
			// sample is kept between rows or between calls to Run.
			Reporter.Value(AISCStrings.LABEL_SCR_00000069, Quantity.FromSample(this.mJoint.AnchorFu, Quantity.ParsePersistenceString("0 kp in-2")).ToUnitSystem().ToSmartString()); // Fu
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPCrackedConcrete))
				Reporter.Value(AISCStrings.LABEL_SCR_00000057, this.mConnection.CrackedConcrete.ToYesNoString()); // Cracked Concrete
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorBrittleSteel))
				Reporter.Value(AISCStrings.LABEL_SCR_00000058, this.mConnection.AnchorBrittleSteel.ToYesNoString()); // Brittle Steel
			// The welded-anchor flag, friction contribution flag and the two seismic requirement
			// rows close this heading. The two seismic rows are enums shown through Description.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorsWelded))
				Reporter.Value(AISCStrings.LABEL_SCR_00000059, this.mConnection.AnchorsWelded.ToYesNoString()); // Anchors Welded to Base Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorContributionToFriction))
				Reporter.Value(AISCStrings.LABEL_JOA_00000036, this.mConnection.AnchorContributionToFriction.ToYesNoString()); // Anchor Contributes to Friction
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorTensionSeismicRequirements))
				Reporter.Value(AISCStrings.LABEL_SCR_0000025C, this.mConnection.AnchorTensionSeismicRequirements.Description()); // Tension seismic design requirements for structural systems
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorShearSeismicRequirements))
				Reporter.Value(AISCStrings.LABEL_SCR_0000025D, this.mConnection.AnchorShearSeismicRequirements.Description()); // Shear seismic design requirements for structural systems
			Reporter.TitleEnd();
			// Anchor reinforcement: first the reinforcement type, then tension and shear groups.
			// Each group has a yes/no flag, a bar diameter from Description, a grade through
			// ToUnitSystem and bar counts through ToString, and the shear group gives two counts
			// instead of one.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000025A); // Anchor Reinforcement
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorReinforcementType))
				Reporter.Value(AISCStrings.LABEL_SCR_00000261, this.mConnection.AnchorReinforcementType.Description()); // Reinforcement type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorTensionReinforcement))
				Reporter.Value(AISCStrings.LABEL_SCR_00000256, this.mConnection.AnchorTensionReinforcement.ToYesNoString()); // Tension reinforcement
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorTensionReinforcementDiameter))
				Reporter.Value(AISCStrings.LABEL_SCR_00000257, this.mConnection.AnchorTensionReinforcementDiameter.Description()); // Add. tension reinf. diameter
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorTensionReinforcementGrade))
				Reporter.Value(AISCStrings.LABEL_SCR_0000025E, this.mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString()); // Add. tension reinf. grade
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorTensionReinforcementBarsNumber))
				Reporter.Value(AISCStrings.LABEL_SCR_00000271, this.mConnection.AnchorTensionReinforcementBarsNumber.ToString()); // Number of bars
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorShearReinforcement))
				Reporter.Value(AISCStrings.LABEL_SCR_00000258, this.mConnection.AnchorShearReinforcement.ToYesNoString()); // Shear reinforcement
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorShearReinforcementDiameter))
				Reporter.Value(AISCStrings.LABEL_SCR_00000259, this.mConnection.AnchorShearReinforcementDiameter.Description()); // Add. shear reinf. diameter
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorShearReinforcementGrade))
				Reporter.Value(AISCStrings.LABEL_SCR_0000025F, this.mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString()); // Add. shear reinf. grade
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorShearReinforcementBarsNumberMajorAxis))
				Reporter.Value(AISCStrings.LABEL_SCR_00000273, this.mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString()); // Add. shear reinf. vertical bars per row
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPAnchorShearReinforcementBarsNumberMinorAxis))
				Reporter.Value(AISCStrings.LABEL_SCR_00000274, this.mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString()); // Add. shear reinf. horizontal bars per row
			Reporter.TitleEnd();
			// Two closes, for the empty-caption level and the section, end the third top-level
			// section at depth zero.
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// Fourth and largest top-level section, with no empty-caption level. Each depth-two
			// heading covers one part of one brace's connection, and all rows sit in depth-three
			// headings beneath those.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024D); // Connections' Supporting Framework
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000194); // Upper Right Brace (BCapped) Plate
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURGPlateThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000163, this.mConnection.URBrace_GussetPlate_t.ToUnitSystem().ToSmartString()); // Thickness
			// The gusset plate material is passed as it is; thickness and both lengths are
			// converted and formatted.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURGPlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URBrace_GussetPlate_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURGPlateVerLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000164, this.mConnection.URBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString()); // Vertical Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURGPlateHorLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000165, this.mConnection.URBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString()); // Horizontal Length
			// Horizontal and vertical lengths can each be written twice under this heading: once
			// from the connection behind IsActive and once from the joint behind the *_Visible
			// methods. The joint rows come in the opposite order (horizontal, then vertical) and
			// reuse the same label constants. Which rows appear depends on both checks, which the
			// code here does not link.
			if(this.mConnection.UpperRightGussetPlateHorizontalLength_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000165, Quantity.FromSample(this.mJoint.UpperRightGussetPlateHorizontalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Horizontal Length
			if(this.mConnection.UpperRightGussetPlateVerticalLength_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000164, Quantity.FromSample(this.mJoint.UpperRightGussetPlateVerticalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Vertical Length
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// Clip block for the upper-right brace. One long Brace heading lists the end
			// connection inputs for bolted, welded, tie rod, end tee, end plate and cover plate
			// styles, followed by claw angle, splice and reinforcement plate headings. Which rows
			// appear is left entirely to IsActive, so this one code path serves every connector
			// style.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000195); // Upper Right Brace (BCapped) Clip
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceConnectorType))
				Reporter.Value(AISCStrings.LABEL_SER_00000005, this.mConnection.URBrace_ConnectorType.Description()); // Connection Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSetback))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016A, this.mConnection.URBrace_s.ToUnitSystem().ToSmartString()); // Setback
			// The end plate setback reads a URBraceDirectlyBolted property instead of a URBrace_
			// one but is guarded by a GPBPUR member like its neighbours.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceEndPlateSetback))
				Reporter.Value(AISCStrings.LABEL_SER_0000002E, this.mConnection.URBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString()); // End Plate Setback
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceWithAngles))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016B, this.mConnection.URBrace_WithAngles.ToYesNoString()); // With Angles
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceWithPlates))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016C, this.mConnection.URBrace_WithPlates.ToYesNoString()); // With Plates
			// The welded choice is an enum shown through Description. It is written before the
			// bolt rows, which are guarded separately.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCWelded))
				Reporter.Value(AISCStrings.LABEL_SCR_00000030, this.mConnection.URBrace_DC_Welded.Description()); // Connection Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.URBrace_DC_Bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.URBrace_DC_Bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.URBrace_DC_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			// The URGusset bolt option rows sit in the brace's clip heading, between the brace
			// bolt options and the bolt counts. They use LABEL_MAR constants, unlike the brace
			// bolt rows above.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURGussetDCBoltsHT))
				Reporter.Value(AISCStrings.LABEL_MAR_0000003C, this.mConnection.URGusset_DC_Bolts_bolt_HT.Description()); // With High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURGussetDCBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_MAR_0000003D, this.mConnection.URGusset_DC_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.URBrace_DC_Bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.URBrace_DC_Bolts_nrow.ToString()); // Number of Bolt Rows
			// The spacing and edge distance rows each convert their quantity before formatting.
			// Their order in the report is horizontal before vertical, as written here.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, this.mConnection.URBrace_DC_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCLev))
				Reporter.Value(AISCStrings.LABEL_SCR_000000D9, this.mConnection.URBrace_DC_Lev.ToUnitSystem().ToSmartString()); // Vertical Edge Distance
			// Tie rod rows: the plate material is passed as it is, the thickness, setback, weld
			// length and clearance are converted, and the weld size goes through ToString.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodPlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_000000A6, this.mConnection.URBrace_DC_TieRod_PlateMaterial); // Tie Rod Plate Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodPlateThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.URBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString()); // Tie Rod Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodSetback))
				Reporter.Value(AISCStrings.LABEL_SER_00000001, this.mConnection.URBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString()); // Tie Rod Plate Setback
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.URBrace_DC_TieRod_Weld); // Tie Rod Plate Weld Metal
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodWeldD))
				Reporter.Value(AISCStrings.LABEL_SER_00000030, this.mConnection.URBrace_DC_TieRod_WeldD.ToString()); // Tie Rod Plate D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodWeldLength))
				Reporter.Value(AISCStrings.LABEL_SER_00000031, this.mConnection.URBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString()); // Connector Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCTieRodWeldClearance))
				Reporter.Value(AISCStrings.LABEL_SER_00000032, this.mConnection.URBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString()); // Tie Rod Plate Weld Clearance
			// Toe and heel clip lengths, then the weld and its size, then the clip setback. Each
			// row has its own guard.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCToeLength))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016F, this.mConnection.URBrace_DC_Toe_L.ToUnitSystem().ToSmartString()); // Toe Clip Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCHeelLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000170, this.mConnection.URBrace_DC_Heel_L.ToUnitSystem().ToSmartString()); // Heel Clip Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000171, this.mConnection.URBrace_DC_Weld); // Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.URBrace_DC_Weld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCSetback))
				Reporter.Value(AISCStrings.LABEL_SCR_00000173, this.mConnection.URBrace_DC_s.ToUnitSystem().ToSmartString()); // Setback
			// End connection rows begin here: end configuration and tee type as enum descriptions,
			// then the tee's material and section names as they are.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndConnectionType))
				Reporter.Value(AISCStrings.LABEL_JOA_0000001E, this.mConnection.URBrace_DC_EndConnectionType.Description()); // End Configuration
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndTeeConnectorType))
				Reporter.Value(AISCStrings.LABEL_JOA_0000001F, this.mConnection.URBrace_DC_EndTeeConnectorType.Description()); // End Tee Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndTeeConnectorMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URBrace_DC_EndTeeConnectorMaterial); // End Tee Profile Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndTeeSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.URBrace_DC_EndTeeSection); // End Tee Profile Section
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndTeePlateThickness))
				Reporter.Value(AISCStrings.LABEL_JOA_00000020, this.mConnection.URBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); // End Tee Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndFlangePlateThickness))
				Reporter.Value(AISCStrings.LABEL_SER_00000034, this.mConnection.URBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); // End Flange Plate Thickness
			// The flattened end clearance is placed among the end plate rows and reads a URBrace_
			// property without the DC part of the name.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceFlattenedEndClearance))
				Reporter.Value(AISCStrings.LABEL_SER_00000033, this.mConnection.URBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString()); // Flattened End Clearance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndPlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URBrace_DC_EndPlateMaterial); // End Plate Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndPlateThickness))
				Reporter.Value(AISCStrings.LABEL_JOA_00000020, this.mConnection.URBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); // End Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCCoverPlatesMaterial))
				Reporter.Value(AISCStrings.LABEL_SER_00000035, this.mConnection.URBrace_DC_CoverPlatesMaterial); // Cover Plates Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCCoverPlatesSpliceGap))
				Reporter.Value(AISCStrings.LABEL_SER_00000036, this.mConnection.URBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString()); // Cover Plates Splice Gap
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCCoverPlatesThickness))
				Reporter.Value(AISCStrings.LABEL_SER_00000037, this.mConnection.URBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString()); // Cover Plates Thickness
			// The end weld name, weld size, weld type and tee weld size follow in that order. Weld
			// sizes use ToString and the weld type uses Description.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.URBrace_DC_EndWeld); // End Weld, Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.URBrace_DC_EndWeld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndWeldType))
				Reporter.Value(AISCStrings.LABEL_SER_00000039, this.mConnection.URBrace_DC_EndWeldType.Description()); // Tee End Connection Weld Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndTeeStemFlangeWeldD))
				Reporter.Value(AISCStrings.LABEL_SER_0000003A, this.mConnection.URBrace_DC_EndTeeStemFlangeWeldD.ToString()); // Tee Weld D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceDCEndPlateBraceWeldClearance))
				Reporter.Value(AISCStrings.LABEL_SER_00000032, this.mConnection.URBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString()); // Tie Rod Weld Clearance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceEndPlateSlottedWeldLength))
				Reporter.Value(AISCStrings.LABEL_JOA_00000034, this.mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString()); // End Plate Slother Weld Length
			// The reinforcement area flag is the last row of the clip's Brace heading. The
			// Reinforcement Plates heading further down has its own guards and is not gated by
			// this flag in the code here.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceWithReinforcementArea))
				Reporter.Value(AISCStrings.LABEL_SCR_00000166, this.mConnection.URBrace_WithReinforcementArea.ToYesNoString()); // End Connection's Opening Reinforcement
			Reporter.TitleEnd();
			// Sibling of the clip's Brace heading within the same depth-two block. The claw angle
			// itself is passed as it is, like the section and material names.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); // Upper Right Brace (BCapped) Claw Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawAngle))
				Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.URBrace_Claw_Angle); // Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URBrace_Claw_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawLSOGus))
				Reporter.Value(AISCStrings.LABEL_SCR_00000174, this.mConnection.URBrace_Claw_LSOGus.ToYesNoString()); // The long side leg of the clip angle is held horizontally against the gusset plate.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.URBrace_Claw_Bolts_nrow.ToString()); // Number of Bolt Rows
			// The gage and the vertical bolt spacing are quantities that go through ToUnitSystem;
			// the bolt row count goes through ToString.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawGage))
				Reporter.Value(AISCStrings.LABEL_SCR_00000175, this.mConnection.URBrace_Claw_Gage.ToUnitSystem().ToSmartString()); // Gage
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.URBrace_Claw_Bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.URBrace_Claw_Bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.URBrace_Claw_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, this.mConnection.URBrace_Claw_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000176, this.mConnection.URBrace_Claw_Lev.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceClawEcc))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.URBrace_Claw_Ecc.ToUnitSystem().ToSmartString()); // Eccentricity
			Reporter.TitleEnd();
			// The splice description comes from the joint and is gated by a *_Visible method,
			// while every other splice row is gated by IsActive. The description is passed as it
			// is, without FromSample or any formatting.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E); // Upper Right Brace (BCapped) Splices
			if(this.mConnection.UpperRightBraceSplicePlatesDescription_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000002, this.mJoint.UpperRightBraceSplicePlatesDescription); // Description
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URBrace_Splice_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000178, this.mConnection.URBrace_Splice_Bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000179, this.mConnection.URBrace_Splice_Bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, this.mConnection.URBrace_Splice_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceLev))
				Reporter.Value(AISCStrings.LABEL_SCR_000000D9, this.mConnection.URBrace_Splice_Lev.ToUnitSystem().ToSmartString()); // Vertical Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.URBrace_Splice_t.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.URBrace_Splice_Bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.URBrace_Splice_Bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.URBrace_Splice_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			// The double-splice flag and the splice eccentricity are the last two splice rows. The
			// eccentricity is converted like the other dimensions.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceDouble))
				Reporter.Value(AISCStrings.LABEL_SCR_000000CF, this.mConnection.URBrace_Splice_Double.ToYesNoString()); // Double Splice Plates
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceSpliceEcc))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.URBrace_Splice_Ecc.ToUnitSystem().ToSmartString()); // Eccentricity
			Reporter.TitleEnd();
			// The reinforcement plates heading is the last child of the clip block. Thickness,
			// height and length are converted, the weld name is passed as it is, and the weld size
			// uses ToString.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018C); // Reinforcement Plates
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceReinforcementThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000167, this.mConnection.URBrace_ReinforcementThickness.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceReinforcementHeight))
				Reporter.Value(AISCStrings.LABEL_SCR_00000168, this.mConnection.URBrace_ReinforcementHeight.ToUnitSystem().ToSmartString()); // Height
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceReinforcementLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000169, this.mConnection.URBrace_ReinforcementLength.ToUnitSystem().ToSmartString()); // Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceReinforcementWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.URBrace_ReinforcementWeld); // Weld
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceReinforcementWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000154, this.mConnection.URBrace_ReinforcementWeldD.ToString()); // D
			Reporter.TitleEnd();
			// Closes the clip block; the column connection block follows as its sibling at depth
			// two.
			Reporter.TitleEnd();

			// Column connection block for the upper-right brace: a short Brace heading with clip
			// type and gusset-to-clip distance, then headings for plates, deformable weld, clip
			// angle, seat angle and shear lug. All of these headings are always opened, so each is
			// listed even when none of its rows is active.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000196); // Upper Right Brace (BCapped) Column Connection
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxClipType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017A, this.mConnection.URColCnx_ClipType.Description()); // Clip Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBraceGussetToClipDistance))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017B, this.mConnection.URBrace_GussetPlate_sC.ToUnitSystem().ToSmartString()); // Gusset to Clip Distance
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C); // Gusset to Column Plates
			// Same pattern as the splice description: a joint string gated by a *_Visible method
			// and placed first under its heading.
			if(this.mConnection.GussetToColumnUpperRightBracePlateDescription_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000002, this.mJoint.GussetToColumnUpperRightBracePlateDescription); // Description
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.URColCnx_SP_tp.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URColCnx_SP_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.URColCnx_SP_BP_bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.URColCnx_SP_BP_bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.URColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.URColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000084, this.mConnection.URColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString()); // Vertical Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_00000085, this.mConnection.URColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			// Distance from the column flange to the first bolt row: a single converted row
			// between the edge distances and the bolt options.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPA))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017C, this.mConnection.URColCnx_SP_a.ToUnitSystem().ToSmartString()); // Column Flange to First Bolt Row Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.URColCnx_SP_BP_bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.URColCnx_SP_BP_bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017D, this.mConnection.URColCnx_SP_SP_welds_Weld); // Column Spaces Plat Welded to Supporting Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.URColCnx_SP_SP_welds_Weld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxSPEccentricity))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.URColCnx_SP_Eccentricity.ToUnitSystem().ToSmartString()); // Eccentricity
			Reporter.TitleEnd();
			// Deformable welded heading: just a weld name and a weld size, each guarded on its
			// own.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190); // Deformable Welded
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxDWWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000038, this.mConnection.URColCnx_DW_BP_welds_Weld); // Deformable Welded to Base Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxDWWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017E, this.mConnection.URColCnx_DW_BP_welds_Weld_D.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000191); // Clip Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCAAngle))
				Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.URColCnx_CA_Angle); // Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCAMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.URColCnx_CA_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCALongSideOnSupport))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017F, this.mConnection.URColCnx_CA_LongSideOnSupport.ToYesNoString()); // The long side of the clip angle is on the support.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCAEccentricity))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.URColCnx_CA_Eccentricity.ToUnitSystem().ToSmartString()); // Eccentricity
			// Connector length comes from the joint through FromSample with the "0 in" sample,
			// gated by a *_Visible method, and is the last row of the clip angle heading.
			if(this.mConnection.UpperRightConnectorColumnRightBracePlateConnectorAngleLength_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(this.mJoint.UpperRightConnectorColumnRightBracePlateConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Connector Length
			Reporter.TitleEnd();
			// The seat angle rows read URColCnx_CA_SP properties and the shear lug rows below read
			// URColCnx_CA_BP properties. The headings are the only separation between these two
			// similarly shaped lists.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000E4); // Seat Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCAWeldedToSupport))
				Reporter.Value(AISCStrings.LABEL_SCR_00000180, this.mConnection.URColCnx_CA_WeldedToSupport.Description()); // Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCAGage))
				Reporter.Value(AISCStrings.LABEL_SCR_00000181, this.mConnection.URColCnx_CA_Gage.ToUnitSystem().ToSmartString()); // Gage
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.URColCnx_CA_SP_bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.URColCnx_CA_SP_bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.URColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.URColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_00000182, this.mConnection.URColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString()); // Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000183, this.mConnection.URColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString()); // Clip Angle Length
			// Edge distance can appear twice here under the same label constant. One row is the
			// connection's URColCnx_CA_SP_Leh behind IsActive; this one is the joint's clip angle
			// LeH behind a *_Visible check, placed after the clip angle length row.
			if(this.mConnection.UpperRightConnectorColumnClipAnglesSupportLeH_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000182, Quantity.FromSample(this.mJoint.UpperRightConnectorColumnClipAnglesSupportLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.URColCnx_CA_SP_bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.URColCnx_CA_SP_bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017D, this.mConnection.URColCnx_CA_SP_welds_Weld); // Column Spaces Plate Welded to Supporting Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCASPWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.URColCnx_CA_SP_welds_Weld_D.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000192); // Shear Lug
			// The welded-to choice here reads URColCnx_CA_WeldedToBeam, while the seat angle
			// heading above reads WeldedToSupport. Both are enums shown through Description.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCAWeldedToBeam))
				Reporter.Value(AISCStrings.LABEL_SCR_00000184, this.mConnection.URColCnx_CA_WeldedToBeam.Description()); // Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.URColCnx_CA_BP_bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.URColCnx_CA_BP_bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.URColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.URColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_00000182, this.mConnection.URColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString()); // Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000183, this.mConnection.URColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString()); // Vertical Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.URColCnx_CA_BP_bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.URColCnx_CA_BP_bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000185, this.mConnection.URColCnx_CA_BP_welds_Weld); // Column Spaces Plat Welded to Supporting Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCABPWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.URColCnx_CA_BP_welds_Weld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURColCnxCALength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000186, this.mConnection.URColCnx_CA_SP_L.ToUnitSystem().ToSmartString()); // Angles Length
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// A depth-two block holding a single deformable welded heading with a weld and its
			// size. It ends the upper-right part of this section.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000197); // Upper Right Brace (BCapped) Claw Angle to I-Beam Connection
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190); // Deformable Welded
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBeamCnxDWWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000042, this.mConnection.URBeamCnx_DW_BP_welds_Weld); // Deformable Welded
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPURBeamCnxDWWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000187, this.mConnection.URBeamCnx_DW_BP_welds_Weld_D.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// The upper-left part of this section starts here. It repeats the upper-right sequence
			// (plate, clip, column connection, claw angle to beam) with UL properties, GPBPUL
			// members and the upper-left *_Visible methods.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000198); // Upper Left Brace (BCapped) Plate
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULGPlateThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000163, this.mConnection.ULBrace_GussetPlate_t.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULGPlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULBrace_GussetPlate_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULGPlateVerLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000164, this.mConnection.ULBrace_GussetPlate_VerLength.ToUnitSystem().ToSmartString()); // Vertical Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULGPlateHorLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000165, this.mConnection.ULBrace_GussetPlate_HorLength.ToUnitSystem().ToSmartString()); // Horizontal Length
			// As in the upper-right plate heading, joint-derived lengths may follow the input
			// lengths under the same label constants.
			if(this.mConnection.UpperLeftGussetPlateHorizontalLength_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000165, Quantity.FromSample(this.mJoint.UpperLeftGussetPlateHorizontalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Horizontal Length
			if(this.mConnection.UpperLeftGussetPlateVerticalLength_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000164, Quantity.FromSample(this.mJoint.UpperLeftGussetPlateVerticalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Vertical Length
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000199); // Upper Left Brace (BCapped) Clip
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceConnectorType))
				Reporter.Value(AISCStrings.LABEL_SER_00000005, this.mConnection.ULBrace_ConnectorType.Description()); // Connection Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSetback))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016A, this.mConnection.ULBrace_s.ToUnitSystem().ToSmartString()); // Setback
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceEndPlateSetback))
				Reporter.Value(AISCStrings.LABEL_SER_0000002E, this.mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback.ToUnitSystem().ToSmartString()); // End Plate Setback
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceWithAngles))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016B, this.mConnection.ULBrace_WithAngles.ToYesNoString()); // With Angles
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceWithPlates))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016C, this.mConnection.ULBrace_WithPlates.ToYesNoString()); // With Plates
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCWelded))
				Reporter.Value(AISCStrings.LABEL_SCR_00000030, this.mConnection.ULBrace_DC_Welded.Description()); // Connection Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.ULBrace_DC_Bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.ULBrace_DC_Bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.ULBrace_DC_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			// The ULGusset bolt option rows use LABEL_MAR constants and sit between the brace bolt
			// options and the bolt counts, as in the upper-right clip.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULGussetDCBoltsHT))
				Reporter.Value(AISCStrings.LABEL_MAR_0000003C, this.mConnection.ULGusset_DC_Bolts_bolt_HT.Description()); // With High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULGussetDCBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_MAR_0000003D, this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.ULBrace_DC_Bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.ULBrace_DC_Bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, this.mConnection.ULBrace_DC_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCLev))
				Reporter.Value(AISCStrings.LABEL_SCR_000000D9, this.mConnection.ULBrace_DC_Lev.ToUnitSystem().ToSmartString()); // Vertical Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodPlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_000000A6, this.mConnection.ULBrace_DC_TieRod_PlateMaterial); // Tie Rod Plate Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodPlateThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000037, this.mConnection.ULBrace_DC_TieRod_PlateThickness.ToUnitSystem().ToSmartString()); // Tie Rod Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodSetback))
				Reporter.Value(AISCStrings.LABEL_SER_00000001, this.mConnection.ULBrace_DC_TieRod_Setback.ToUnitSystem().ToSmartString()); // Tie Rod Plate Setback
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.ULBrace_DC_TieRod_Weld); // Tie Rod Plate Weld Metal
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodWeldD))
				Reporter.Value(AISCStrings.LABEL_SER_00000030, this.mConnection.ULBrace_DC_TieRod_WeldD.ToString()); // Tie Rod Plate D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodWeldLength))
				Reporter.Value(AISCStrings.LABEL_SER_00000031, this.mConnection.ULBrace_DC_TieRod_WeldLength.ToUnitSystem().ToSmartString()); // Connector Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCTieRodWeldClearance))
				Reporter.Value(AISCStrings.LABEL_SER_00000032, this.mConnection.ULBrace_DC_TieRod_WeldClearance.ToUnitSystem().ToSmartString()); // Tie Rod Plate Weld Clearance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCToeLength))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016F, this.mConnection.ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString()); // Toe Clip Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCHeelLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000170, this.mConnection.ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString()); // Heel Clip Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000171, this.mConnection.ULBrace_DC_Weld); // Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.ULBrace_DC_Weld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCSetback))
				Reporter.Value(AISCStrings.LABEL_SCR_00000173, this.mConnection.ULBrace_DC_s.ToUnitSystem().ToSmartString()); // Setback
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndConnectionType))
				Reporter.Value(AISCStrings.LABEL_JOA_0000001E, this.mConnection.ULBrace_DC_EndConnectionType.Description()); // End Configuration
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndTeeConnectorType))
				Reporter.Value(AISCStrings.LABEL_JOA_0000001F, this.mConnection.ULBrace_DC_EndTeeConnectorType.Description()); // End Tee Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndTeeConnectorMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULBrace_DC_EndTeeConnectorMaterial); // End Tee Profile Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndTeeSection))
				Reporter.Value(AISCStrings.LABEL_SCR_00000028, this.mConnection.ULBrace_DC_EndTeeSection); // End Tee Profile Section
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndTeePlateThickness))
				Reporter.Value(AISCStrings.LABEL_JOA_00000020, this.mConnection.ULBrace_DC_EndTeePlateThickness.ToUnitSystem().ToSmartString()); // End Tee Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndFlangePlateThickness))
				Reporter.Value(AISCStrings.LABEL_SER_00000034, this.mConnection.ULBrace_DC_EndFlangePlateThickness.ToUnitSystem().ToSmartString()); // End Flange Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceFlattenedEndClearance))
				Reporter.Value(AISCStrings.LABEL_SER_00000033, this.mConnection.ULBrace_FlattenedEndClearance.ToUnitSystem().ToSmartString()); // Flattened End Clearance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndPlateMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULBrace_DC_EndPlateMaterial); // End Plate Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndPlateThickness))
				Reporter.Value(AISCStrings.LABEL_JOA_00000020, this.mConnection.ULBrace_DC_EndPlateThickness.ToUnitSystem().ToSmartString()); // End Plate Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCCoverPlatesMaterial))
				Reporter.Value(AISCStrings.LABEL_SER_00000035, this.mConnection.ULBrace_DC_CoverPlatesMaterial); // Cover Plates Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCCoverPlatesSpliceGap))
				Reporter.Value(AISCStrings.LABEL_SER_00000036, this.mConnection.ULBrace_DC_CoverPlatesSpliceGap.ToUnitSystem().ToSmartString()); // Cover Plates Splice Gap
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCCoverPlatesThickness))
				Reporter.Value(AISCStrings.LABEL_SER_00000037, this.mConnection.ULBrace_DC_CoverPlatesThickness.ToUnitSystem().ToSmartString()); // Cover Plates Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.ULBrace_DC_EndWeld); // End Weld, Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.ULBrace_DC_EndWeld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndWeldType))
				Reporter.Value(AISCStrings.LABEL_SER_00000039, this.mConnection.ULBrace_DC_EndWeldType.Description()); // Tee End Connection Weld Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndTeeStemFlangeWeldD))
				Reporter.Value(AISCStrings.LABEL_SER_0000003A, this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldD.ToString()); // Tie Weld D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceDCEndPlateBraceWeldClearance))
				Reporter.Value(AISCStrings.LABEL_SER_00000032, this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance.ToUnitSystem().ToSmartString()); // Tie Rod Weld Clearance
			// The slotted weld length reads a ULBraceDirectlyBolted property and is converted like
			// the other lengths.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceEndPlateSlottedWeldLength))
				Reporter.Value(AISCStrings.LABEL_JOA_00000021, this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToUnitSystem().ToSmartString()); // End Plate Slother Weld Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceWithReinforcementArea))
				Reporter.Value(AISCStrings.LABEL_SCR_00000166, this.mConnection.ULBrace_WithReinforcementArea.ToYesNoString()); // End Connection's Opening Reinforcement
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018D); // Upper Left Brace (BCapped) Claw Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawAngle))
				Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.ULBrace_Claw_Angle); // Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULBrace_Claw_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawLSOGus))
				Reporter.Value(AISCStrings.LABEL_SCR_00000174, this.mConnection.ULBrace_Claw_LSOGus.ToYesNoString()); // The long side leg of the clip angle is held horizontally against the gusset plate.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.ULBrace_Claw_Bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawGage))
				Reporter.Value(AISCStrings.LABEL_SCR_00000175, this.mConnection.ULBrace_Claw_Gage.ToUnitSystem().ToSmartString()); // Gage
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.ULBrace_Claw_Bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.ULBrace_Claw_Bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.ULBrace_Claw_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, this.mConnection.ULBrace_Claw_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000176, this.mConnection.ULBrace_Claw_Lev.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceClawEcc))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.ULBrace_Claw_Ecc.ToUnitSystem().ToSmartString()); // Eccentricity
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018E); // Upper Left Brace (BCapped) Splices
			if(this.mConnection.UpperLeftBraceSplicePlatesDescription_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000002, this.mJoint.UpperLeftBraceSplicePlatesDescription); // Description
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULBrace_Splice_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000178, this.mConnection.ULBrace_Splice_Bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000179, this.mConnection.ULBrace_Splice_Bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, this.mConnection.ULBrace_Splice_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceLev))
				Reporter.Value(AISCStrings.LABEL_SCR_000000D9, this.mConnection.ULBrace_Splice_Lev.ToUnitSystem().ToSmartString()); // Vertical Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.ULBrace_Splice_t.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.ULBrace_Splice_Bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.ULBrace_Splice_Bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.ULBrace_Splice_Bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceDouble))
				Reporter.Value(AISCStrings.LABEL_SCR_000000CF, this.mConnection.ULBrace_Splice_Double.ToYesNoString()); // Double Splice Plates
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceSpliceEcc))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.ULBrace_Splice_Ecc.ToUnitSystem().ToSmartString()); // Eccentricity
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000018C); // Reinforcement Plates
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceReinforcementThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_00000167, this.mConnection.ULBrace_ReinforcementThickness.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceReinforcementHeight))
				Reporter.Value(AISCStrings.LABEL_SCR_00000168, this.mConnection.ULBrace_ReinforcementHeight.ToUnitSystem().ToSmartString()); // Height
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceReinforcementLength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000169, this.mConnection.ULBrace_ReinforcementLength.ToUnitSystem().ToSmartString()); // Length
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceReinforcementWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000153, this.mConnection.ULBrace_ReinforcementWeld); // Weld
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceReinforcementWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000154, this.mConnection.ULBrace_ReinforcementWeldD.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000019A); // Upper Left Brace (BCapped) Column Connection
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096); // Brace
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxClipType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017A, this.mConnection.ULColCnx_ClipType.Description()); // Clip Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBraceGussetToClipDistance))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017B, this.mConnection.ULBrace_GussetPlate_sC.ToUnitSystem().ToSmartString()); // Gusset to Clip Distance
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000C); // Gusset to Column Plates
			if(this.mConnection.GussetToColumnUpperLeftBracePlateDescription_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000002, this.mJoint.GussetToColumnUpperLeftBracePlateDescription); // Description
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPThickness))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.ULColCnx_SP_tp.ToUnitSystem().ToSmartString()); // Thickness
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULColCnx_SP_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.ULColCnx_SP_BP_bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.ULColCnx_SP_BP_bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.ULColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.ULColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000084, this.mConnection.ULColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString()); // Vertical Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_00000085, this.mConnection.ULColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString()); // Horizontal Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPA))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017C, this.mConnection.ULColCnx_SP_a.ToUnitSystem().ToSmartString()); // Column Flange to First Bolt Row Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.ULColCnx_SP_BP_bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.ULColCnx_SP_BP_bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017D, this.mConnection.ULColCnx_SP_SP_welds_Weld); // Column Spaces Plat Welded to Supporting Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.ULColCnx_SP_SP_welds_Weld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxSPEccentricity))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.ULColCnx_SP_Eccentricity.ToUnitSystem().ToSmartString()); // Eccentricity
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190); // Deformable Welded
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxDWWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000038, this.mConnection.ULColCnx_DW_BP_welds_Weld); // Deformable Welded to Base Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxDWWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017E, this.mConnection.ULColCnx_DW_BP_welds_Weld_D.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000191); // Clip Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCAAngle))
				Reporter.Value(AISCStrings.LABEL_SCR_000000EA, this.mConnection.ULColCnx_CA_Angle); // Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCAMaterial))
				Reporter.Value(AISCStrings.LABEL_SCR_0000002D, this.mConnection.ULColCnx_CA_Material); // Material
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCALongSideOnSupport))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017F, this.mConnection.ULColCnx_CA_LongSideOnSupport.ToYesNoString()); // The long side of the clip angle is on the support.
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCAEccentricity))
				Reporter.Value(AISCStrings.LABEL_SCR_00000177, this.mConnection.ULColCnx_CA_Eccentricity.ToUnitSystem().ToSmartString()); // Eccentricity
			// The upper-left connector length follows the same FromSample pattern with the "0 in"
			// sample and a *_Visible guard as its upper-right counterpart.
			if(this.mConnection.UpperLeftConnectorColumnRightBracePlateConnectorAngleLength_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_000000EC, Quantity.FromSample(this.mJoint.UpperLeftConnectorColumnRightBracePlateConnectorAngleLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Connector Length
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000E4); // Seat Angle
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCAWeldedToSupport))
				Reporter.Value(AISCStrings.LABEL_SCR_00000180, this.mConnection.ULColCnx_CA_WeldedToSupport.Description()); // Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCAGage))
				Reporter.Value(AISCStrings.LABEL_SCR_00000181, this.mConnection.ULColCnx_CA_Gage.ToUnitSystem().ToSmartString()); // Gage
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.ULColCnx_CA_SP_bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.ULColCnx_CA_SP_bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.ULColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.ULColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_00000182, this.mConnection.ULColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString()); // Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000183, this.mConnection.ULColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString()); // Clip Angle Length
			// As in the upper-right seat angle heading, the joint's edge distance can follow the
			// connection's edge distance under the same label constant.
			if(this.mConnection.UpperLeftConnectorColumnClipAnglesSupportLeH_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000182, Quantity.FromSample(this.mJoint.UpperLeftConnectorColumnClipAnglesSupportLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); // Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.ULColCnx_CA_SP_bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.ULColCnx_CA_SP_bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_0000017D, this.mConnection.ULColCnx_CA_SP_welds_Weld); // Column Spaces Plate Welded to Supporting Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCASPWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.ULColCnx_CA_SP_welds_Weld_D.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000192); // Shear Lug
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCAWeldedToBeam))
				Reporter.Value(AISCStrings.LABEL_SCR_00000184, this.mConnection.ULColCnx_CA_WeldedToBeam.Description()); // Welded to
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsNRow))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, this.mConnection.ULColCnx_CA_BP_bolts_nrow.ToString()); // Number of Bolt Rows
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsNCol))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, this.mConnection.ULColCnx_CA_BP_bolts_ncol.ToString()); // Number of Bolt Columns
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsSpaH))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, this.mConnection.ULColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString()); // Horizontal Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsSpaV))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, this.mConnection.ULColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString()); // Vertical Spacing
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPLeh))
				Reporter.Value(AISCStrings.LABEL_SCR_00000182, this.mConnection.ULColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString()); // Edge Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPLev))
				Reporter.Value(AISCStrings.LABEL_SCR_00000183, this.mConnection.ULColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString()); // Vertical Distance
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsType))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, this.mConnection.ULColCnx_CA_BP_bolts_bolt); // Bolts Type
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsHT))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016D, this.mConnection.ULColCnx_CA_BP_bolts_bolt_HT.Description()); // High-Tensile Washers
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPBoltsVertSlot))
				Reporter.Value(AISCStrings.LABEL_SCR_0000016E, this.mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot.Description()); // Oversized and Short-Slotted Holes
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000185, this.mConnection.ULColCnx_CA_BP_welds_Weld); // Column Spaces Plat Welded to Supporting Plate
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCABPWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000172, this.mConnection.ULColCnx_CA_BP_welds_Weld_D.ToString()); // D
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULColCnxCALength))
				Reporter.Value(AISCStrings.LABEL_SCR_00000186, this.mConnection.ULColCnx_CA_SP_L.ToUnitSystem().ToSmartString()); // Angles Length
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			// Final depth-two block: one deformable welded heading holding the weld name and its
			// size.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000019B); // Upper Left Brace (BCapped) Claw Angle to I-Beam Connection
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000190); // Deformable Welded
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBeamCnxDWWeld))
				Reporter.Value(AISCStrings.LABEL_SCR_00000042, this.mConnection.ULBeamCnx_DW_BP_welds_Weld); // Deformable Welded
			if(this.mConnection.IsActive((int)GPlateBraceMembers.GPBPULBeamCnxDWWeldD))
				Reporter.Value(AISCStrings.LABEL_SCR_00000188, this.mConnection.ULBeamCnx_DW_BP_welds_Weld_D.ToString()); // D
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Third of the closing calls. It returns the depth to zero, so when Run ends every
			// heading it opened has been closed.
			Reporter.TitleEnd();
		}
	}
}
