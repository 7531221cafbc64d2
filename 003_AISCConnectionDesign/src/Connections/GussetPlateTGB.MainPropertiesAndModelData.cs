/*
 * Holds the input descriptors of a gusset plate connection that joins a chord to up to six
 * branches, fills them from a model joint, and decides which inputs and configurations are shown.
 * AssignModelData copies the design code, the six branch presence flags and each branch's section,
 * material, slope angle, rotation, orientation flags and setback from the model objects into these
 * properties. The TGB…Br_Visible predicates then read the six flags, and each one matches a single
 * exact combination of them, so at most one is true at a time. The four gusset length inputs
 * depend on the Manual descriptor and on BranchExistsInJoint. CanAssignModelJoint is a separate
 * check that returns numeric error codes for branch rotation and chord flange symmetry.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using AISCConnectionDesign;

namespace AISCConnectionDesign.Connections
{
	public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
	{
		#region Connection Descriptors

		#region Design
		/// <summary>
		/// The setter is private, so only code inside this class can replace the loads object.
		/// </summary>
		[Descriptor]
		public LoadsTGB Loads { get; private set; }

		/// <summary>
		/// AssignModelData overwrites this from the design parameters, so a value set earlier is
		/// replaced each time model data is assigned.
		/// </summary>
		[Descriptor]
		public AISCDesignCode DesignCode { get; set; }

		/// <summary>
		/// The four gusset length visibility predicates show their inputs only when this equals
		/// GussetDimensionCalculationMethod.Automatic.
		/// </summary>
		[Descriptor]
		public GussetDimensionCalculationMethod Manual { get; set; }

		[Descriptor]
		public bool ConsiderDiagonalCutForGusset { get; set; }

		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		[Descriptor]
		public bool PlateStrengthDueToTransvLoad { get; set; }

		[Descriptor]
		public bool HoleDeformation { get; set; }

		[Descriptor]
		public bool ShearedEdges { get; set; }

		#endregion

		#region Joint model

		/// <summary>
		/// AssignModelData sets the six presence flags from HasBranch1 to HasBranch6 in the order
		/// UR, U, UL, LL, L, LR, and it does so without checking for null. The visibility
		/// predicates use the same order, numbering the branches 1 through 6.
		/// </summary>
		[Descriptor]
		public bool HasURBranch { get; set; }

		[Descriptor]
		public bool HasUBranch { get; set; }

		[Descriptor]
		public bool HasULBranch { get; set; }

		[Descriptor]
		public bool HasLLBranch { get; set; }

		[Descriptor]
		public bool HasLBranch { get; set; }

		[Descriptor]
		public bool HasLRBranch { get; set; }

		/// <summary>
		/// The four chord properties are written only when the model joint has a chord. Otherwise
		/// they keep whatever values they held before.
		/// </summary>
		[Descriptor]
		public string Chord_Section { get; set; }

		[Descriptor]
		public string Chord_Material { get; set; }

		[Descriptor]
		public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

		[Descriptor]
		public bool ChordSectionRotated { get; set; }

		/// <summary>
		/// These are filled from Branch1 when it is non-null. OSL takes
		/// ConnectedToTheRightPlateSide, LSOG takes LongLegConnectedToPlate and Invert takes
		/// InvertedLongitudinalAxis, and every other branch group uses the same mapping.
		/// </summary>
		[Descriptor]
		public string URBranch_Section { get; set; }

		[Descriptor]
		public string URBranch_Material { get; set; }

		[Descriptor]
		public double URBranch_SlopeAngle { get; set; }

		[Descriptor]
		public BraceRotationAngle URBranch_Rotation { get; set; }

		[Descriptor]
		public bool URBranch_OSL { get; set; }

		[Descriptor]
		public bool URBranch_LSOG { get; set; }

		[Descriptor]
		public bool URBranch_Invert { get; set; }

		/// <summary>
		/// AssignModelData sets neither the work point offset nor the three gusset plate lengths of
		/// any branch, so these keep whatever value they were given elsewhere.
		/// </summary>
		[Descriptor]
		public Quantity URBranch_OffsetWP { get; set; }

		[Descriptor]
		public Quantity URBranch_GussetPlate_Le { get; set; }

		[Descriptor]
		public Quantity URBranch_GussetPlate_LeS { get; set; }

		[Descriptor]
		public Quantity URBranch_GussetPlate_LeI { get; set; }

		/// <summary>
		/// These are filled from Branch2, with the same field mapping as the UR group.
		/// </summary>
		[Descriptor]
		public string UBranch_Section { get; set; }

		[Descriptor]
		public string UBranch_Material { get; set; }

		[Descriptor]
		public double UBranch_SlopeAngle { get; set; }

		[Descriptor]
		public BraceRotationAngle UBranch_Rotation { get; set; }

		[Descriptor]
		public bool UBranch_OSL { get; set; }

		[Descriptor]
		public bool UBranch_LSOG { get; set; }

		[Descriptor]
		public bool UBranch_Invert { get; set; }

		[Descriptor]
		public Quantity UBranch_OffsetWP { get; set; }

		[Descriptor]
		public Quantity UBranch_GussetPlate_Le { get; set; }

		[Descriptor]
		public Quantity UBranch_GussetPlate_LeS { get; set; }

		[Descriptor]
		public Quantity UBranch_GussetPlate_LeI { get; set; }

		/// <summary>
		/// These are filled from Branch3 when it is non-null.
		/// </summary>
		[Descriptor]
		public string ULBranch_Section { get; set; }

		[Descriptor]
		public string ULBranch_Material { get; set; }

		[Descriptor]
		public double ULBranch_SlopeAngle { get; set; }

		[Descriptor]
		public BraceRotationAngle ULBranch_Rotation { get; set; }

		[Descriptor]
		public bool ULBranch_OSL { get; set; }

		[Descriptor]
		public bool ULBranch_LSOG { get; set; }

		[Descriptor]
		public bool ULBranch_Invert { get; set; }

		[Descriptor]
		public Quantity ULBranch_OffsetWP { get; set; }

		[Descriptor]
		public Quantity ULBranch_GussetPlate_Le { get; set; }

		[Descriptor]
		public Quantity ULBranch_GussetPlate_LeS { get; set; }

		[Descriptor]
		public Quantity ULBranch_GussetPlate_LeI { get; set; }

		/// <summary>
		/// These are filled from Branch4 when it is non-null.
		/// </summary>
		[Descriptor]
		public string LLBranch_Section { get; set; }

		[Descriptor]
		public string LLBranch_Material { get; set; }

		[Descriptor]
		public double LLBranch_SlopeAngle { get; set; }

		[Descriptor]
		public BraceRotationAngle LLBranch_Rotation { get; set; }

		[Descriptor]
		public bool LLBranch_OSL { get; set; }

		[Descriptor]
		public bool LLBranch_LSOG { get; set; }

		[Descriptor]
		public bool LLBranch_Invert { get; set; }

		[Descriptor]
		public Quantity LLBranch_OffsetWP { get; set; }

		[Descriptor]
		public Quantity LLBranch_GussetPlate_Le { get; set; }

		[Descriptor]
		public Quantity LLBranch_GussetPlate_LeS { get; set; }

		[Descriptor]
		public Quantity LLBranch_GussetPlate_LeI { get; set; }

		/// <summary>
		/// These are filled from Branch5 when it is non-null.
		/// </summary>
		[Descriptor]
		public string LBranch_Section { get; set; }

		[Descriptor]
		public string LBranch_Material { get; set; }

		[Descriptor]
		public double LBranch_SlopeAngle { get; set; }

		[Descriptor]
		public BraceRotationAngle LBranch_Rotation { get; set; }

		[Descriptor]
		public bool LBranch_OSL { get; set; }

		[Descriptor]
		public bool LBranch_LSOG { get; set; }

		[Descriptor]
		public bool LBranch_Invert { get; set; }

		[Descriptor]
		public Quantity LBranch_OffsetWP { get; set; }

		[Descriptor]
		public Quantity LBranch_GussetPlate_Le { get; set; }

		[Descriptor]
		public Quantity LBranch_GussetPlate_LeS { get; set; }

		[Descriptor]
		public Quantity LBranch_GussetPlate_LeI { get; set; }

		/// <summary>
		/// These are filled from Branch6 when it is non-null.
		/// </summary>
		[Descriptor]
		public string LRBranch_Section { get; set; }

		[Descriptor]
		public string LRBranch_Material { get; set; }

		[Descriptor]
		public double LRBranch_SlopeAngle { get; set; }

		[Descriptor]
		public BraceRotationAngle LRBranch_Rotation { get; set; }

		[Descriptor]
		public bool LRBranch_OSL { get; set; }

		[Descriptor]
		public bool LRBranch_LSOG { get; set; }

		[Descriptor]
		public bool LRBranch_Invert { get; set; }

		[Descriptor]
		public Quantity LRBranch_OffsetWP { get; set; }

		[Descriptor]
		public Quantity LRBranch_GussetPlate_Le { get; set; }

		[Descriptor]
		public Quantity LRBranch_GussetPlate_LeS { get; set; }

		[Descriptor]
		public Quantity LRBranch_GussetPlate_LeI { get; set; }

		/// <summary>
		/// Only the U branch has a thickness descriptor in this group, and AssignModelData does not
		/// assign it.
		/// </summary>
		[Descriptor]
		public Quantity UBranch_GussetPlate_t { get; set; }

		#endregion

		#endregion

		/// <summary>
		/// Copies the model joint and design parameters into the descriptors. The design code and
		/// the six presence flags are always written. Every section, material, angle, rotation,
		/// orientation flag and setback is written only when its source member is non-null, so
		/// values for an absent member are left as they were rather than cleared.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			#region Assign Joint Model
			// Both parameters are converted with as. If either object does not implement the
			// expected interface, the result is null, and the first member access below throws
			// NullReferenceException.
			IModelJointChordBranches modelJoint = ModelJoint as IModelJointChordBranches;
			IModelJointDesignAISC modelDescriptors = ModelDesignParameters as IModelJointDesignAISC;

			// The design parameters object supplies only the design code in this method.
			DesignCode = modelDescriptors.DesignCode;
			// A flag can be true while its BranchN object is null. The flag is still copied, but
			// that branch's section, material and orientation properties below stay unchanged.
			HasURBranch = modelJoint.HasBranch1;
			HasUBranch = modelJoint.HasBranch2;
			HasULBranch = modelJoint.HasBranch3;
			HasLLBranch = modelJoint.HasBranch4;
			HasLBranch = modelJoint.HasBranch5;
			HasLRBranch = modelJoint.HasBranch6;


			// The chord is tested once per property. A null chord skips all four assignments.
			if (modelJoint.Chord != null)
				Chord_Section = modelJoint.Chord.Section;
			if (modelJoint.Chord != null)
				Chord_Material = modelJoint.Chord.Material;
			if (modelJoint.Chord != null)
				SupportingMemberFlangePosition = modelJoint.Chord.FlangePosition;
			if (modelJoint.Chord != null)
				ChordSectionRotated = modelJoint.Chord.Rotated;
			if (modelJoint.Branch1 != null)
				URBranch_Section = modelJoint.Branch1.Section;
			if (modelJoint.Branch1 != null)
				URBranch_Material = modelJoint.Branch1.Material;
			if (modelJoint.Branch1 != null)
				URBranch_SlopeAngle = modelJoint.Branch1.SlopeAngle;
			if (modelJoint.Branch1 != null)
				URBranch_Rotation = modelJoint.Branch1.Rotation;
			if (modelJoint.Branch1 != null)
				URBranch_OSL = modelJoint.Branch1.ConnectedToTheRightPlateSide;
			if (modelJoint.Branch1 != null)
				URBranch_LSOG = modelJoint.Branch1.LongLegConnectedToPlate;
			if (modelJoint.Branch1 != null)
				URBranch_Invert = modelJoint.Branch1.InvertedLongitudinalAxis;
			if (modelJoint.Branch2 != null)
				UBranch_Section = modelJoint.Branch2.Section;
			if (modelJoint.Branch2 != null)
				UBranch_Material = modelJoint.Branch2.Material;
			if (modelJoint.Branch2 != null)
				UBranch_SlopeAngle = modelJoint.Branch2.SlopeAngle;
			if (modelJoint.Branch2 != null)
				UBranch_Rotation = modelJoint.Branch2.Rotation;
			if (modelJoint.Branch2 != null)
				UBranch_OSL = modelJoint.Branch2.ConnectedToTheRightPlateSide;
			if (modelJoint.Branch2 != null)
				UBranch_LSOG = modelJoint.Branch2.LongLegConnectedToPlate;
			if (modelJoint.Branch2 != null)
				UBranch_Invert = modelJoint.Branch2.InvertedLongitudinalAxis;
			if (modelJoint.Branch3 != null)
				ULBranch_Section = modelJoint.Branch3.Section;
			if (modelJoint.Branch3 != null)
				ULBranch_Material = modelJoint.Branch3.Material;
			if (modelJoint.Branch3 != null)
				ULBranch_SlopeAngle = modelJoint.Branch3.SlopeAngle;
			if (modelJoint.Branch3 != null)
				ULBranch_Rotation = modelJoint.Branch3.Rotation;
			if (modelJoint.Branch3 != null)
				ULBranch_OSL = modelJoint.Branch3.ConnectedToTheRightPlateSide;
			if (modelJoint.Branch3 != null)
				ULBranch_LSOG = modelJoint.Branch3.LongLegConnectedToPlate;
			if (modelJoint.Branch3 != null)
				ULBranch_Invert = modelJoint.Branch3.InvertedLongitudinalAxis;
			if (modelJoint.Branch4 != null)
				LLBranch_Section = modelJoint.Branch4.Section;
			if (modelJoint.Branch4 != null)
				LLBranch_Material = modelJoint.Branch4.Material;
			if (modelJoint.Branch4 != null)
				LLBranch_SlopeAngle = modelJoint.Branch4.SlopeAngle;
			if (modelJoint.Branch4 != null)
				LLBranch_Rotation = modelJoint.Branch4.Rotation;
			if (modelJoint.Branch4 != null)
				LLBranch_OSL = modelJoint.Branch4.ConnectedToTheRightPlateSide;
			if (modelJoint.Branch4 != null)
				LLBranch_LSOG = modelJoint.Branch4.LongLegConnectedToPlate;
			if (modelJoint.Branch4 != null)
				LLBranch_Invert = modelJoint.Branch4.InvertedLongitudinalAxis;
			if (modelJoint.Branch5 != null)
				LBranch_Section = modelJoint.Branch5.Section;
			if (modelJoint.Branch5 != null)
				LBranch_Material = modelJoint.Branch5.Material;
			if (modelJoint.Branch5 != null)
				LBranch_SlopeAngle = modelJoint.Branch5.SlopeAngle;
			if (modelJoint.Branch5 != null)
				LBranch_Rotation = modelJoint.Branch5.Rotation;
			if (modelJoint.Branch5 != null)
				LBranch_OSL = modelJoint.Branch5.ConnectedToTheRightPlateSide;
			if (modelJoint.Branch5 != null)
				LBranch_LSOG = modelJoint.Branch5.LongLegConnectedToPlate;
			if (modelJoint.Branch5 != null)
				LBranch_Invert = modelJoint.Branch5.InvertedLongitudinalAxis;
			if (modelJoint.Branch6 != null)
				LRBranch_Section = modelJoint.Branch6.Section;
			if (modelJoint.Branch6 != null)
				LRBranch_Material = modelJoint.Branch6.Material;
			if (modelJoint.Branch6 != null)
				LRBranch_SlopeAngle = modelJoint.Branch6.SlopeAngle;
			if (modelJoint.Branch6 != null)
				LRBranch_Rotation = modelJoint.Branch6.Rotation;
			if (modelJoint.Branch6 != null)
				LRBranch_OSL = modelJoint.Branch6.ConnectedToTheRightPlateSide;
			if (modelJoint.Branch6 != null)
				LRBranch_LSOG = modelJoint.Branch6.LongLegConnectedToPlate;
			if (modelJoint.Branch6 != null)
				LRBranch_Invert = modelJoint.Branch6.InvertedLongitudinalAxis;

			// Setbacks are converted last with Quantity.FromSample. It receives the property's
			// current value as its second argument, so that value is read before it is replaced.
			if (modelJoint.Branch1 != null)
				URBranch_s = Quantity.FromSample(modelJoint.Branch1.SetBack, URBranch_s);
			if (modelJoint.Branch2 != null)
				UBranch_s = Quantity.FromSample(modelJoint.Branch2.SetBack, UBranch_s);
			if (modelJoint.Branch3 != null)
				ULBranch_s = Quantity.FromSample(modelJoint.Branch3.SetBack, ULBranch_s);
			if (modelJoint.Branch4 != null)
				LLBranch_s = Quantity.FromSample(modelJoint.Branch4.SetBack, LLBranch_s);
			if (modelJoint.Branch5 != null)
				LBranch_s = Quantity.FromSample(modelJoint.Branch5.SetBack, LBranch_s);
			if (modelJoint.Branch6 != null)
				LRBranch_s = Quantity.FromSample(modelJoint.Branch6.SetBack, LRBranch_s);
			#endregion
		}

		/// <summary>
		/// Each TGB…Br_Visible predicate tests all six flags and is true for exactly one
		/// combination. The digits in the name list the branches that must be present (1 UR, 2 U, 3
		/// UL, 4 LL, 5 L, 6 LR), and every other branch must be absent. For example, with only UR
		/// and LL present, TGB14Br_Visible returns true, while TGB1Br_Visible returns false because
		/// it requires LL to be absent.
		/// </summary>
		public bool TGB1Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB2Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB3Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB4Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB5Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB6Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		/// <summary>
		/// The two-branch predicates start here, and every one of the fifteen pairs of the six
		/// branches has one.
		/// </summary>
		public bool TGB12Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB13Br_Visible()
		{
			return HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB14Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB15Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB16Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB23Br_Visible()
		{
			return !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB24Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB25Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB26Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB34Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB35Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB36Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB45Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB46Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB56Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
		}
		/// <summary>
		/// The three-branch predicates follow the same pattern. Because each predicate fixes every
		/// flag, no two can be true together. When no branch is present, all of them are false,
		/// since each requires at least one flag to be set.
		/// </summary>
		public bool TGB123Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB124Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB125Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB126Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB134Br_Visible()
		{
			return HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB135Br_Visible()
		{
			return HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB136Br_Visible()
		{
			return HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB145Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB146Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB156Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB234Br_Visible()
		{
			return !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB235Br_Visible()
		{
			return !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB236Br_Visible()
		{
			return !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB245Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB246Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB256Br_Visible()
		{
			return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB346Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB356Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB456Br_Visible()
		{
			return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		/// <summary>
		/// The four-, five- and six-branch predicates follow the same rule: the named branches must
		/// be present and the rest absent.
		/// </summary>
		public bool TGB1234Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
		}
		public bool TGB1235Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB1236Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB1245Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB1256Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB1346Br_Visible()
		{
			return HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB1456Br_Visible()
		{
			return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB2345Br_Visible()
		{
			return !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB3456Br_Visible()
		{
			return !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB12345Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
		}
		public bool TGB12346Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
		}
		public bool TGB12356Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB12456Br_Visible()
		{
			return HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB13456Br_Visible()
		{
			return HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		public bool TGB23456Br_Visible()
		{
			return !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		/// <summary>
		/// This is true only when all six presence flags are set.
		/// </summary>
		public bool TGB123456Br_Visible()
		{
			return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
		}
		/// <summary>
		/// This input is shown only in automatic mode and when BranchExistsInJoint returns true for
		/// the upper gusset code. The horizontal upper input uses the same condition, so the two
		/// appear and hide together.
		/// </summary>
		public bool UpperGussetPlateVerticalLength_Visible()
		{
			return Manual == GussetDimensionCalculationMethod.Automatic &&
				BranchExistsInJoint(GUSSET_UPPER_CODE);
		}

		/// <summary>
		/// This uses the same condition as the upper vertical length.
		/// </summary>
		public bool UpperGussetPlateHorizontalLength_Visible()
		{
			return Manual == GussetDimensionCalculationMethod.Automatic &&
				BranchExistsInJoint(GUSSET_UPPER_CODE);
		}

		/// <summary>
		/// This is the lower gusset counterpart of the upper predicates. It uses the lower gusset
		/// code, and the lower horizontal length shares this condition.
		/// </summary>
		public bool LowerGussetPlateVerticalLength_Visible()
		{
			return Manual == GussetDimensionCalculationMethod.Automatic &&
				BranchExistsInJoint(GUSSET_LOWER_CODE);
		}

		/// <summary>
		/// This uses the same condition as the lower vertical length.
		/// </summary>
		public bool LowerGussetPlateHorizontalLength_Visible()
		{
			return Manual == GussetDimensionCalculationMethod.Automatic &&
				BranchExistsInJoint(GUSSET_LOWER_CODE);
		}

		/// <summary>
		/// Checks whether a model joint can be assigned. Error codes are collected in Errors, and
		/// the method returns true when there are none.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// The joint is converted with as. A joint that is not IModelJointChordBranches gives
			// null here, and the rotation check below then throws NullReferenceException.
			IModelJointChordBranches modelJoint = ModelJoint as IModelJointChordBranches;
			var modelDescriptors = ModelJoint.DesignParameters;

			// Codes are appended in check order. The two checks are independent, so a joint that
			// fails both produces both codes, 94 first and then 66.
			List<int> errorList = new List<int>();

			// Branches orientation:
			if (!modelJoint.ValidBranchesRotation)
				errorList.Add(94);

			// Chord symmetry:
			if (!modelJoint.AreSymmetricFlangesMembers)
			{
				// This code is added only when the chord flanges are reported as not symmetric.
				// The branch rotation result above does not affect it.
				errorList.Add(66);
			}

			// Errors is always set to an array, which is empty when both checks pass. The return
			// value is true exactly when that array is empty.
			Errors = errorList.ToArray();
			return errorList.Count == 0;
		}
	}
}
