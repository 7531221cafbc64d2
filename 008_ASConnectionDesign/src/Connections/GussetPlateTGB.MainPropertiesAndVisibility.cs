/*
 * Holds the editable parameters of a gusset-plate connection that joins a chord to up to six
 * branches, fills them from a model joint, and answers visibility and assignability questions from
 * that state. AssignModelData is the entry point: from an IModelJointChordBranches it writes the
 * six Has*Branch flags, the chord fields and, for each branch, the section, material, angle,
 * rotation, orientation flags and setback. The _Visible predicates then read only those flags, or
 * Manual, so they reflect whatever the last assignment left. Branch numbers map to property
 * prefixes in a fixed order (1 UR, 2 U, 3 UL, 4 LL, 5 L, 6 LR), and the digits in each
 * TGB…Br_Visible name list the branches that predicate requires. CanAssignModelJoint is a separate
 * gate that collects numeric error codes from the model joint and succeeds only when it finds
 * none.
 */
namespace ASConnectionDesign.Connections
{
	using SteelFrameConnectionElements;

	using Bentley.GeometryNET;
	using Bentley.Structural.Units;

	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFramework.Reports;
	using ConnectionDesignFramework.Registry;
	using ConnectionDesignFramework.Model;
	using ConnectionDesignFramework.Joint;


	using General.Data;
	using General.DataRepository;

	using System;
	using System.Linq;
	using System.Collections.Generic;

	using SFCElements = SteelFrameConnectionElements;
	using BEN = Bentley.Structural;


	public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB
	{
		#region Begin Main UI Parameters

		#region Groups: Loads

		/// <summary>
		/// The setter is private, so only code inside this class can replace the LoadsTGB instance.
		/// </summary>
		[DescriptorAttribute()]
		public LoadsTGB Loads
		{
			get;
			private set;
		}

		#endregion

		#region Groups: GussetDimensions

		/// <summary>
		/// The four gusset-plate length predicates near the end of this class compare this to the
		/// enum's zero value. Those lengths are shown only when Manual holds that value and the
		/// matching branch exists.
		/// </summary>
		[DescriptorAttribute()]
		public SFCElements.GussetDimensionCalculationMethod Manual
		{
			get;
			set;
		}

		/// <summary>
		/// These gusset-dimension options, down to the end of the group, are not written by
		/// AssignModelData, so assigning a new model joint leaves them as they were.
		/// </summary>
		[DescriptorAttribute()]
		public bool ConsiderDiagonalCutForGusset
		{ get; set; }

		[DescriptorAttribute()]
		public bool ShearPlanePassesThroughBoltThreads
		{ get; set; }

		[DescriptorAttribute()]
		public ElementEdgeType EdgeType
		{ get; set; }

		[DescriptorAttribute()]
		public bool IsCorrosionExposed
		{ get; set; }

		#endregion

		#region Groups: GussetWelding

		/// <summary>
		/// AssignModelData does not set the weld category either; it keeps its value across model
		/// assignments.
		/// </summary>
		[DescriptorAttribute()]
		public WeldingCategory WeldCategory
		{ get; set; }
		#endregion

		#region Groups: Components

		#region Chord

		/// <summary>
		/// There are six presence flags, one per branch position. AssignModelData overwrites all
		/// six on every call from HasBranch1 to HasBranch6 of the model joint, and every
		/// TGB…Br_Visible predicate compares all six at once.
		/// </summary>
		[DescriptorAttribute()]
		public System.Boolean HasURBranch
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean HasUBranch
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean HasULBranch
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean HasLLBranch
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean HasLBranch
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean HasLRBranch
		{ get; set; }

		/// <summary>
		/// AssignModelData sets the chord fields only when the model joint's Chord is non-null.
		/// Otherwise they keep their previous values rather than being cleared.
		/// </summary>
		[DescriptorAttribute()]
		public System.String Chord_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String Chord_Material
		{ get; set; }

		/// <summary>
		/// This is filled from Chord.FlangePosition together with the other chord fields, so it
		/// describes the chord's flanges.
		/// </summary>
		[DescriptorAttribute()]
		public SFCElements.BuiltUpIFlangePosition SupportingMemberFlangePosition
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean ChordSectionRotated
		{ get; set; }

		#endregion

		#region Branch1

		/// <summary>
		/// Branch1 group, UR prefix. AssignModelData fills Section through Invert from the model
		/// joint's Branch1 when it is non-null. OffsetWP and the three GussetPlate quantities are
		/// not assigned there. Branch1.SetBack is copied into URBranch_s, which is declared outside
		/// this group.
		/// </summary>
		[DescriptorAttribute()]
		public System.String URBranch_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String URBranch_Material
		{ get; set; }

		/// <summary>
		/// This is copied from Branch1.SlopeAngle as a plain double, with no range check on
		/// assignment.
		/// </summary>
		[DescriptorAttribute()]
		public System.Double URBranch_SlopeAngle
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.BraceRotationAngle URBranch_Rotation
		{ get; set; }

		/// <summary>
		/// This is filled from Branch1.ConnectedToTheRightPlateSide; LSOG below comes from
		/// LongLegConnectedToPlate and Invert from InvertedLongitudinalAxis. Every other branch
		/// group uses the same mapping from its own Branch object.
		/// </summary>
		[DescriptorAttribute()]
		public System.Boolean URBranch_OSL
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean URBranch_LSOG
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean URBranch_Invert
		{ get; set; }

		/// <summary>
		/// None of the Quantity properties from here to the end of the group is written by
		/// AssignModelData, so re-assigning a model joint does not reset them.
		/// </summary>
		[DescriptorAttribute()]
		public Quantity URBranch_OffsetWP
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity URBranch_GussetPlate_Le
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity URBranch_GussetPlate_LeS
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity URBranch_GussetPlate_LeI
		{ get; set; }

		#endregion

		#region Branch2

		/// <summary>
		/// Branch2 group, U prefix. It has the same eleven properties and the same fill rules as
		/// Branch1, sourced from the model joint's Branch2, with its setback going to UBranch_s.
		/// </summary>
		[DescriptorAttribute()]
		public System.String UBranch_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String UBranch_Material
		{ get; set; }

		[DescriptorAttribute()]
		public System.Double UBranch_SlopeAngle
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.BraceRotationAngle UBranch_Rotation
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean UBranch_OSL
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean UBranch_LSOG
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean UBranch_Invert
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity UBranch_OffsetWP
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity UBranch_GussetPlate_Le
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity UBranch_GussetPlate_LeS
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity UBranch_GussetPlate_LeI
		{ get; set; }

		#endregion

		#region Branch3

		/// <summary>
		/// Branch3 group, UL prefix. It is filled from the model joint's Branch3 under the same
		/// null guard, and its setback goes to ULBranch_s.
		/// </summary>
		[DescriptorAttribute()]
		public System.String ULBranch_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String ULBranch_Material
		{ get; set; }

		[DescriptorAttribute()]
		public System.Double ULBranch_SlopeAngle
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.BraceRotationAngle ULBranch_Rotation
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean ULBranch_OSL
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean ULBranch_LSOG
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean ULBranch_Invert
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity ULBranch_OffsetWP
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity ULBranch_GussetPlate_Le
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity ULBranch_GussetPlate_LeS
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity ULBranch_GussetPlate_LeI
		{ get; set; }

		#endregion

		#region Branch4

		/// <summary>
		/// Branch4 group, LL prefix. It is filled from the model joint's Branch4, and its setback
		/// goes to LLBranch_s.
		/// </summary>
		[DescriptorAttribute()]
		public System.String LLBranch_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String LLBranch_Material
		{ get; set; }

		[DescriptorAttribute()]
		public System.Double LLBranch_SlopeAngle
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.BraceRotationAngle LLBranch_Rotation
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LLBranch_OSL
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LLBranch_LSOG
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LLBranch_Invert
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LLBranch_OffsetWP
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LLBranch_GussetPlate_Le
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LLBranch_GussetPlate_LeS
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LLBranch_GussetPlate_LeI
		{ get; set; }

		#endregion

		#region Branch5

		/// <summary>
		/// Branch5 group, L prefix. It is filled from the model joint's Branch5, and its setback
		/// goes to LBranch_s.
		/// </summary>
		[DescriptorAttribute()]
		public System.String LBranch_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String LBranch_Material
		{ get; set; }

		[DescriptorAttribute()]
		public System.Double LBranch_SlopeAngle
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.BraceRotationAngle LBranch_Rotation
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LBranch_OSL
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LBranch_LSOG
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LBranch_Invert
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LBranch_OffsetWP
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LBranch_GussetPlate_Le
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LBranch_GussetPlate_LeS
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LBranch_GussetPlate_LeI
		{ get; set; }

		#endregion

		#region Branch6

		/// <summary>
		/// Branch6 group, LR prefix. It is filled from the model joint's Branch6, and its setback
		/// goes to LRBranch_s.
		/// </summary>
		[DescriptorAttribute()]
		public System.String LRBranch_Section
		{ get; set; }

		[DescriptorAttribute()]
		public System.String LRBranch_Material
		{ get; set; }

		[DescriptorAttribute()]
		public System.Double LRBranch_SlopeAngle
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.BraceRotationAngle LRBranch_Rotation
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LRBranch_OSL
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LRBranch_LSOG
		{ get; set; }

		[DescriptorAttribute()]
		public System.Boolean LRBranch_Invert
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LRBranch_OffsetWP
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LRBranch_GussetPlate_Le
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LRBranch_GussetPlate_LeS
		{ get; set; }

		[DescriptorAttribute()]
		public Quantity LRBranch_GussetPlate_LeI
		{ get; set; }

		#endregion

		#endregion

		#region Groups: GussetPlate

		/// <summary>
		/// The gusset-plate group holds a single thickness, material and plate type under the
		/// UBranch prefix, not one set per branch. AssignModelData sets none of the three.
		/// </summary>
		[DescriptorAttribute()]
		public Quantity UBranch_GussetPlate_t
		{ get; set; }

		[DescriptorAttribute()]
		public System.String UBranch_GussetPlate_Material
		{ get; set; }

		[DescriptorAttribute()]
		public SFCElements.PlateComponentType UGussetPlateType
		{ get; set; }

		#endregion

		#endregion End Main UI Parameters

		#region Implements Methods of IConnection interface

		#region Assign Model Results to DB Selections

		/// <summary>
		/// Brings in the user selection from the ".dgn" model.
		/// </summary>
		/// <param name="ModelJoint">.dgn modeled joint results.</param>
		/// <param name="ModelDesignParameters">.dgn defined design parameters.</param>
		/// <param name="Conversors">Data converssor.</param>
		public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// ModelJoint must implement IModelJointChordBranches. Each line re-casts it with as,
			// and a failed cast gives null, so the first member access here would throw
			// NullReferenceException. The six flags are written unconditionally, so a branch
			// absent from the model clears its flag, while that branch's other fields below are
			// left as they were.
			HasURBranch = (ModelJoint as IModelJointChordBranches).HasBranch1;
			HasUBranch = (ModelJoint as IModelJointChordBranches).HasBranch2;
			HasULBranch = (ModelJoint as IModelJointChordBranches).HasBranch3;
			HasLLBranch = (ModelJoint as IModelJointChordBranches).HasBranch4;
			HasLBranch = (ModelJoint as IModelJointChordBranches).HasBranch5;
			HasLRBranch = (ModelJoint as IModelJointChordBranches).HasBranch6;


			// Each chord field is guarded by its own copy of the same null test, so when Chord is
			// null none of the four chord properties is touched.
			if ((ModelJoint as IModelJointChordBranches).Chord != null)
				Chord_Section = (ModelJoint as IModelJointChordBranches).Chord.Section;
			if ((ModelJoint as IModelJointChordBranches).Chord != null)
				Chord_Material = (ModelJoint as IModelJointChordBranches).Chord.Material;
			if ((ModelJoint as IModelJointChordBranches).Chord != null)
				SupportingMemberFlangePosition = (ModelJoint as IModelJointChordBranches).Chord.FlangePosition;
			if ((ModelJoint as IModelJointChordBranches).Chord != null)
				ChordSectionRotated = (ModelJoint as IModelJointChordBranches).Chord.Rotated;

			// Branch1 goes to the UR fields. They are gated on Branch1 being non-null, which is
			// tested independently of the HasBranch1 flag written above.
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_Section = (ModelJoint as IModelJointChordBranches).Branch1.Section;
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_Material = (ModelJoint as IModelJointChordBranches).Branch1.Material;
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_SlopeAngle = (ModelJoint as IModelJointChordBranches).Branch1.SlopeAngle;
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_Rotation = (ModelJoint as IModelJointChordBranches).Branch1.Rotation;
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_OSL = (ModelJoint as IModelJointChordBranches).Branch1.ConnectedToTheRightPlateSide;
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_LSOG = (ModelJoint as IModelJointChordBranches).Branch1.LongLegConnectedToPlate;
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_Invert = (ModelJoint as IModelJointChordBranches).Branch1.InvertedLongitudinalAxis;

			// Branch2 goes to the U fields, with the same per-field null guard on Branch2.
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_Section = (ModelJoint as IModelJointChordBranches).Branch2.Section;
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_Material = (ModelJoint as IModelJointChordBranches).Branch2.Material;
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_SlopeAngle = (ModelJoint as IModelJointChordBranches).Branch2.SlopeAngle;
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_Rotation = (ModelJoint as IModelJointChordBranches).Branch2.Rotation;
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_OSL = (ModelJoint as IModelJointChordBranches).Branch2.ConnectedToTheRightPlateSide;
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_LSOG = (ModelJoint as IModelJointChordBranches).Branch2.LongLegConnectedToPlate;
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_Invert = (ModelJoint as IModelJointChordBranches).Branch2.InvertedLongitudinalAxis;

			// Branch3 goes to the UL fields, with the same per-field null guard on Branch3.
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_Section = (ModelJoint as IModelJointChordBranches).Branch3.Section;
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_Material = (ModelJoint as IModelJointChordBranches).Branch3.Material;
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_SlopeAngle = (ModelJoint as IModelJointChordBranches).Branch3.SlopeAngle;
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_Rotation = (ModelJoint as IModelJointChordBranches).Branch3.Rotation;
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_OSL = (ModelJoint as IModelJointChordBranches).Branch3.ConnectedToTheRightPlateSide;
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_LSOG = (ModelJoint as IModelJointChordBranches).Branch3.LongLegConnectedToPlate;
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_Invert = (ModelJoint as IModelJointChordBranches).Branch3.InvertedLongitudinalAxis;

			// Branch4 goes to the LL fields, with the same per-field null guard on Branch4.
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_Section = (ModelJoint as IModelJointChordBranches).Branch4.Section;
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_Material = (ModelJoint as IModelJointChordBranches).Branch4.Material;
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_SlopeAngle = (ModelJoint as IModelJointChordBranches).Branch4.SlopeAngle;
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_Rotation = (ModelJoint as IModelJointChordBranches).Branch4.Rotation;
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_OSL = (ModelJoint as IModelJointChordBranches).Branch4.ConnectedToTheRightPlateSide;
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_LSOG = (ModelJoint as IModelJointChordBranches).Branch4.LongLegConnectedToPlate;
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_Invert = (ModelJoint as IModelJointChordBranches).Branch4.InvertedLongitudinalAxis;

			// Branch5 goes to the L fields, with the same per-field null guard on Branch5.
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_Section = (ModelJoint as IModelJointChordBranches).Branch5.Section;
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_Material = (ModelJoint as IModelJointChordBranches).Branch5.Material;
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_SlopeAngle = (ModelJoint as IModelJointChordBranches).Branch5.SlopeAngle;
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_Rotation = (ModelJoint as IModelJointChordBranches).Branch5.Rotation;
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_OSL = (ModelJoint as IModelJointChordBranches).Branch5.ConnectedToTheRightPlateSide;
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_LSOG = (ModelJoint as IModelJointChordBranches).Branch5.LongLegConnectedToPlate;
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_Invert = (ModelJoint as IModelJointChordBranches).Branch5.InvertedLongitudinalAxis;

			// Branch6 goes to the LR fields, with the same per-field null guard on Branch6.
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_Section = (ModelJoint as IModelJointChordBranches).Branch6.Section;
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_Material = (ModelJoint as IModelJointChordBranches).Branch6.Material;
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_SlopeAngle = (ModelJoint as IModelJointChordBranches).Branch6.SlopeAngle;
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_Rotation = (ModelJoint as IModelJointChordBranches).Branch6.Rotation;
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_OSL = (ModelJoint as IModelJointChordBranches).Branch6.ConnectedToTheRightPlateSide;
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_LSOG = (ModelJoint as IModelJointChordBranches).Branch6.LongLegConnectedToPlate;
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_Invert = (ModelJoint as IModelJointChordBranches).Branch6.InvertedLongitudinalAxis;

			// Setbacks are copied in a separate pass after all other branch fields, each still
			// guarded by its branch's null test. Quantity.FromSample receives the branch SetBack
			// and the property's current value as the sample, and its result replaces that
			// property. The properties from URBranch_s to LRBranch_s follow the same 1 to 6 order
			// as the branch groups.
			if ((ModelJoint as IModelJointChordBranches).Branch1 != null)
				URBranch_s = Bentley.Structural.Units.Quantity.FromSample((ModelJoint as IModelJointChordBranches).Branch1.SetBack, URBranch_s);
			if ((ModelJoint as IModelJointChordBranches).Branch2 != null)
				UBranch_s = Bentley.Structural.Units.Quantity.FromSample((ModelJoint as IModelJointChordBranches).Branch2.SetBack, UBranch_s);
			if ((ModelJoint as IModelJointChordBranches).Branch3 != null)
				ULBranch_s = Bentley.Structural.Units.Quantity.FromSample((ModelJoint as IModelJointChordBranches).Branch3.SetBack, ULBranch_s);
			if ((ModelJoint as IModelJointChordBranches).Branch4 != null)
				LLBranch_s = Bentley.Structural.Units.Quantity.FromSample((ModelJoint as IModelJointChordBranches).Branch4.SetBack, LLBranch_s);
			if ((ModelJoint as IModelJointChordBranches).Branch5 != null)
				LBranch_s = Bentley.Structural.Units.Quantity.FromSample((ModelJoint as IModelJointChordBranches).Branch5.SetBack, LBranch_s);
			if ((ModelJoint as IModelJointChordBranches).Branch6 != null)
				LRBranch_s = Bentley.Structural.Units.Quantity.FromSample((ModelJoint as IModelJointChordBranches).Branch6.SetBack, LRBranch_s);

		}

		#endregion

		#region Visibility Controls

		/// <summary>
		/// Each TGB…Br_Visible predicate is true for exactly one pattern of the six flags: the
		/// branches named by its digits present and all others absent. Because the patterns are
		/// distinct, at most one predicate is true at a time, and none is true when no branch is
		/// present. For example, with only HasURBranch set, TGB1Br_Visible is true and
		/// TGB12Br_Visible is false, because TGB12Br_Visible also needs HasUBranch.
		/// </summary>
		public System.Boolean TGB1Br_Visible()
		{

			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			// This is the single-branch case for Branch1: UR must be true and the other five
			// false.
			if (UR == true && U == false && UL == false && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// Only U is present. Adding any second branch, such as UL, turns this false and turns
		/// TGB23Br_Visible true instead.
		/// </summary>
		public System.Boolean TGB2Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// Only UL is present; all other flags must be false.
		/// </summary>
		public System.Boolean TGB3Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// Only LL is present; all other flags must be false.
		/// </summary>
		public System.Boolean TGB4Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// Only L is present; all other flags must be false.
		/// </summary>
		public System.Boolean TGB5Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// Only LR is present. This is the last single-branch pattern.
		/// </summary>
		public System.Boolean TGB6Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// The two-branch predicates start here. TGB12 requires UR and U and rejects any third
		/// branch, so a joint with UR, U and UL matches TGB123Br_Visible instead.
		/// </summary>
		public System.Boolean TGB12Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// UR and UL are present; U, LL, L and LR must all be false.
		/// </summary>
		public System.Boolean TGB13Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == true && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// UR and LL are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB14Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// UR and L are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB15Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// UR and LR are present. This is the last pair that includes Branch1.
		/// </summary>
		public System.Boolean TGB16Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// The pairs without Branch1 start here. This one needs U and UL, and passes only when UR
		/// and the three flags LL, L and LR are all false.
		/// </summary>
		public System.Boolean TGB23Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == true && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// U and LL are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB24Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// U and L are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB25Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == false && L == true && LR == false) return true;
			else
				return false;
		}



		/// <summary>
		/// U and LR are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB26Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// UL and LL are present; UR, U, L and LR must be false.
		/// </summary>
		public System.Boolean TGB34Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// UL and L are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB35Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// UL and LR are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB36Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// LL and L are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB45Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == true && L == true && LR == false) return true;
			else
				return false;
		}

		/// <summary>
		/// LL and LR are present; the other four must be false.
		/// </summary>
		public System.Boolean TGB46Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == true && L == false && LR == true) return true;
			else
				return false;
		}

		/// <summary>
		/// This is the last pair: L and LR present, the four other flags false.
		/// </summary>
		public System.Boolean TGB56Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == false && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// The three-branch predicates start here. Trace: UR, U and UL true with LL, L and LR false
		/// gives true. Turning LL on as well makes this false and makes TGB1234Br_Visible true.
		/// </summary>
		public System.Boolean TGB123Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == false && L == false && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB124Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB125Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB126Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// UR, UL and LL are present; U, L and LR must be false.
		/// </summary>
		public System.Boolean TGB134Br_Visible()
		{

			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == true && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB135Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == true && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB136Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == true && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// UR, LL and L are present; the other three must be false.
		/// </summary>
		public System.Boolean TGB145Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == true && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB146Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == true && L == false && LR == true) return true;
			else
				return false;
		}

		public System.Boolean TGB156Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == false && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// The triples without Branch1 start here: U, UL and LL present, with UR, L and LR absent.
		/// </summary>
		public System.Boolean TGB234Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == true && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB235Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == true && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB236Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == true && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// U, LL and L are present; UR, UL and LR must be false.
		/// </summary>
		public System.Boolean TGB245Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == true && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB246Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == true && L == false && LR == true) return true;
			else
				return false;
		}

		public System.Boolean TGB256Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == false && LL == false && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// UL, LL and LR are present; UR, U and L must be false.
		/// </summary>
		public System.Boolean TGB346Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == true && L == false && LR == true) return true;
			else
				return false;
		}

		public System.Boolean TGB356Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == false && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// LL, L and LR are present, and the first three flags must all be false.
		/// </summary>
		public System.Boolean TGB456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == false && LL == true && L == true && LR == true) return true;
			else
				return false;
		}

		/// <summary>
		/// The four-branch predicates start here. This file defines nine patterns, each again an
		/// exact match on all six flags. This one needs UR, U, UL and LL, with L and LR absent.
		/// </summary>
		public System.Boolean TGB1234Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == true && L == false && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB1235Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == false && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB1236Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == false && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// UR, U, LL and L are present; UL and LR must be false.
		/// </summary>
		public System.Boolean TGB1245Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == true && L == true && LR == false) return true;
			else
				return false;
		}

		public System.Boolean TGB1256Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == false && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// UR, UL, LL and LR are present; U and L must be false.
		/// </summary>
		public System.Boolean TGB1346Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == true && LL == true && L == false && LR == true) return true;
			else
				return false;
		}

		/// <summary>
		/// UR, LL, L and LR are present; U and UL must be false.
		/// </summary>
		public System.Boolean TGB1456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == false && LL == true && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// U, UL, LL and L are present; UR and LR must be false.
		/// </summary>
		public System.Boolean TGB2345Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == true && LL == true && L == true && LR == false) return true;
			else
				return false;
		}


		/// <summary>
		/// UL, LL, L and LR are present; UR and U must be false.
		/// </summary>
		public System.Boolean TGB3456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == false && UL == true && LL == true && L == true && LR == true) return true;
			else
				return false;
		}

		/// <summary>
		/// The five-branch predicates start here, one for each branch left out. TGB12345 is the
		/// case where only LR is absent.
		/// </summary>
		public System.Boolean TGB12345Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == true && L == true && LR == false) return true;
			else
				return false;
		}


		/// <summary>
		/// Every flag except L is set; L must be false.
		/// </summary>
		public System.Boolean TGB12346Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == true && L == false && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// Every flag except LL is set; LL must be false.
		/// </summary>
		public System.Boolean TGB12356Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == false && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// Every flag except UL is set; UL must be false.
		/// </summary>
		public System.Boolean TGB12456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == false && LL == true && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// Every flag except U is set; U must be false.
		/// </summary>
		public System.Boolean TGB13456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == false && UL == true && LL == true && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// Every flag except UR is set; UR must be false.
		/// </summary>
		public System.Boolean TGB23456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == false && U == true && UL == true && LL == true && L == true && LR == true) return true;
			else
				return false;
		}


		/// <summary>
		/// This holds only when all six flags are true.
		/// </summary>
		public System.Boolean TGB123456Br_Visible()
		{
			Boolean UR = HasURBranch;
			Boolean U = HasUBranch;
			Boolean UL = HasULBranch;
			Boolean LL = HasLLBranch;
			Boolean L = HasLBranch;
			Boolean LR = HasLRBranch;

			if (UR == true && U == true && UL == true && LL == true && L == true && LR == true) return true;
			else
				return false;
		}

		/// <summary>
		/// The upper gusset length fields are visible only when Manual equals the enum's zero value
		/// and BranchExistsInJoint reports the upper code. The vertical and horizontal variants use
		/// the identical test, so they always appear and hide together.
		/// </summary>
		public System.Boolean UpperGussetPlateVerticalLength_Visible()
		{

			return (this.Manual == 0x00 && BranchExistsInJoint(GUSSET_UPPER_CODE));
		}

		public System.Boolean UpperGussetPlateHorizontalLength_Visible()
		{
			return (this.Manual == 0x00 && BranchExistsInJoint(GUSSET_UPPER_CODE));
		}

		/// <summary>
		/// This is the lower counterpart: the same Manual test with GUSSET_LOWER_CODE. Upper and
		/// lower visibility can therefore differ only through the BranchExistsInJoint result.
		/// </summary>
		public System.Boolean LowerGussetPlateVerticalLength_Visible()
		{
			return (this.Manual == 0x00 && BranchExistsInJoint(GUSSET_LOWER_CODE));
		}

		public System.Boolean LowerGussetPlateHorizontalLength_Visible()
		{
			return (this.Manual == 0x00 && BranchExistsInJoint(GUSSET_LOWER_CODE));
		}

		#endregion

		#region Joint Events

		/// <summary>
		/// Before analyzing the joint, this function determines if it must be analyzed.
		/// </summary>
		/// <param name="ModelJoint">Model joint.</param>
		/// <returns>True if the joint can be assigned. False if it cannot.</returns>
		public override Boolean CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
		{
			// Because of the as cast, a ModelJoint that does not implement
			// IModelJointChordBranches leaves JointModel null, and the first property read throws
			// NullReferenceException.
			IModelJointChordBranches JointModel = ModelJoint as IModelJointChordBranches;
			List<int> errorCodes = new List<int>();
			// Both checks run independently, so a joint failing both reports the codes in the
			// order 63 then 34.
			if (!JointModel.ValidBranchesRotation)
				errorCodes.Add(63);
			if (!JointModel.AreSymmetricFlangesMembers)
			{
				errorCodes.Add(34);
			}

			// Errors is always assigned, and is empty when the joint passes. The method returns
			// true exactly when that array is empty.
			Errors = errorCodes.ToArray();
			return errorCodes.Count == 0;

		}
		#endregion

		#endregion
	}
}
