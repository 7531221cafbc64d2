/*
 * Declares the COM contracts that describe steel connection joints. There is one model-joint
 * interface per joint layout, plus a horizontal-brace member description and a design-load list.
 * Each joint interface derives from ISteelFrameModelJoint and IModelJoint and carries a ModelJoint
 * attribute with two label keys and the SteelFrameStrings resource type. Every interface here is
 * dual, so COM clients can bind early through the vtable or late through IDispatch using the
 * DispId values. Members marked ComVisible(false) are reachable only from .NET callers. IColumn,
 * IGirder, IChord, IBranch, IBrace and IForces, used here, are declared in the same namespace.
 */
using System;
using System.Runtime.InteropServices;
using CGeometry = Bentley.GeometryNET;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// The Guid is the interface's COM identity, and changing it detaches any client built or
	/// registered against the old value. For a dual interface, the order in which members are
	/// declared also fixes the vtable layout, so existing members keep their order and new ones go
	/// at the end.
	/// </summary>
	[Guid("79B72881-4FBC-4584-87E0-8AA86C480B8B"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000030", "LABEL_SCR_0000003A", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointBeamColumnFlange : ISteelFrameModelJoint, IModelJoint
	{
		/// <summary>
		/// Late-bound callers resolve member names to these DispId values. Each id must stay unique
		/// within the interface, and renumbering breaks scripts that bound to the old numbers.
		/// </summary>
		[DispId(1)]
		IBeam Beam
		{
			get;
		}

		[DispId(2)]
		IColumn Column
		{
			get;
		}

		[DispId(3)]
		IBeam OppositeBeam
		{
			get;
		}

		[DispId(4)]
		bool HasOppositeConnection
		{
			get;
		}

		/// <summary>
		/// IsFixed and IsColumnEnd are the only settable members of this joint; the member
		/// references and HasOppositeConnection are read-only through this interface.
		/// </summary>
		[DispId(5)]
		bool IsFixed
		{
			get;
			set;
		}

		[DispId(6)]
		bool IsColumnEnd
		{
			get;
			set;
		}

		/// <summary>
		/// ComVisible(false) keeps this and AreSymmetricFlangesMembers away from COM clients, so
		/// only .NET code can query them.
		/// </summary>
		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// The web variant repeats the flange joint's members and DispId numbering exactly; only the
	/// Guid and the label keys differ, so the two are distinct COM types with the same shape.
	/// </summary>
	[Guid("225C46F9-9280-44C3-9E18-87409BF097E5"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_0000002F", "LABEL_SCR_00000039", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointBeamColumnWeb : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam
		{
			get;
		}

		[DispId(2)]
		IColumn Column
		{
			get;
		}

		[DispId(3)]
		IBeam OppositeBeam
		{
			get;
		}

		[DispId(4)]
		bool HasOppositeConnection
		{
			get;
		}

		[DispId(5)]
		bool IsFixed
		{
			get;
			set;
		}

		[DispId(6)]
		bool IsColumnEnd
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// The splice exposes its two beams as RightBeam and LeftBeam at DispIds 1 and 2, and IsFixed
	/// at DispId 3 is its only settable member.
	/// </summary>
	[Guid("0C7ED768-8A7C-4BF8-96A6-16E028FF981A"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000032", "LABEL_SCR_0000003C", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointBeamSplice : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam RightBeam
		{
			get;
		}

		[DispId(2)]
		IBeam LeftBeam
		{
			get;
		}

		[DispId(3)]
		bool IsFixed
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		/// <summary>
		/// AreBeamsEqual and AreBeamsDepthsEqual are two separate .NET-only queries next to
		/// AreMembersPrismatic.
		/// </summary>
		[ComVisible(false)]
		bool AreBeamsEqual
		{
			get;
		}

		[ComVisible(false)]
		bool AreBeamsDepthsEqual
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// COM callers get the braces one by one through Brace1 to Brace4 and the matching HasBrace
	/// flags at DispIds 8 to 11. The Braces array is ComVisible(false), so only .NET callers see
	/// it.
	/// </summary>
	[Guid("BE0EB86C-96A9-4D77-9A30-3468E8B9A855"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000035", "LABEL_SCR_0000003F", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointCVR : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam
		{
			get;
		}

		[DispId(2)]
		IBrace Brace1
		{
			get;
		}

		[DispId(3)]
		IBrace Brace2
		{
			get;
		}

		[DispId(4)]
		IBrace Brace3
		{
			get;
		}

		[DispId(5)]
		IBrace Brace4
		{
			get;
		}

		[DispId(6)]
		bool HasUpperBraces
		{
			get;
		}

		[DispId(7)]
		bool HasLowerBraces
		{
			get;
		}

		[DispId(8)]
		bool HasBrace1
		{
			get;
		}

		[DispId(9)]
		bool HasBrace2
		{
			get;
		}

		[DispId(10)]
		bool HasBrace3
		{
			get;
		}

		[DispId(11)]
		bool HasBrace4
		{
			get;
		}

		/// <summary>
		/// The upper and lower availability values are CVRBracesAvailable enums, kept apart from
		/// the HasUpperBraces and HasLowerBraces booleans.
		/// </summary>
		[DispId(12)]
		CVRBracesAvailable UpperBracesAvailable
		{
			get;
		}

		[DispId(13)]
		CVRBracesAvailable LowerBracesAvailable
		{
			get;
		}

		[ComVisible(false)]
		IBrace[] Braces
		{
			get;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}

		[ComVisible(false)]
		bool ValidBracesRotation
		{
			get;
		}
	}

	/// <summary>
	/// DispIds run 1 to 14 in declaration order, with LeftBeam (6) and Column (7) placed after the
	/// four braces. HasRestraint is the only settable member.
	/// </summary>
	[Guid("41D6A4C0-AEC0-459C-A474-F3191F9A3C4E"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000034", "LABEL_SCR_0000003E", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointColumnBeamBrace : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam RightBeam
		{
			get;
		}

		[DispId(2)]
		IBrace Brace1
		{
			get;
		}

		[DispId(3)]
		IBrace Brace2
		{
			get;
		}

		[DispId(4)]
		IBrace Brace3
		{
			get;
		}

		[DispId(5)]
		IBrace Brace4
		{
			get;
		}

		[DispId(6)]
		IBeam LeftBeam
		{
			get;
		}

		[DispId(7)]
		IColumn Column
		{
			get;
		}

		[DispId(8)]
		bool HasRightBeam
		{
			get;
		}

		[DispId(9)]
		bool HasLeftBeam
		{
			get;
		}

		[DispId(10)]
		bool HasBrace1
		{
			get;
		}

		[DispId(11)]
		bool HasBrace2
		{
			get;
		}

		[DispId(12)]
		bool HasBrace3
		{
			get;
		}

		[DispId(13)]
		bool HasBrace4
		{
			get;
		}

		[DispId(14)]
		bool HasRestraint
		{
			get;
			set;
		}

		[ComVisible(false)]
		IBrace[] Braces
		{
			get;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool IsBoltedEndPlateToColumnWeb
		{
			// Of the interfaces here, only this joint declares IsBoltedEndPlateToColumnWeb; like
			// the other ComVisible(false) queries, COM cannot reach it.
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}

		[ComVisible(false)]
		bool ValidBracesRotation
		{
			get;
		}
	}

	/// <summary>
	/// Brace1 takes DispId 1 and Column takes 2, so COM clients must use these ids exactly as
	/// declared rather than assume the member-first order of the other joints.
	/// </summary>
	[Guid("F7F6D558-C695-4310-9ED2-3B76F772B4C9"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000042", "LABEL_SCR_00000041", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointColumnBase : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBrace Brace1
		{
			get;
		}

		[DispId(2)]
		IColumn Column
		{
			get;
		}

		[DispId(3)]
		IBrace Brace2
		{
			get;
		}

		[DispId(4)]
		bool HasBrace1
		{
			get;
		}

		[DispId(5)]
		bool HasBrace2
		{
			get;
		}

		[ComVisible(false)]
		IBrace[] Braces
		{
			get;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// The cap joint has only a beam and a column, and none of its members is settable.
	/// </summary>
	[Guid("4229E574-1F4A-4A91-92F1-09553206654A"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000033", "LABEL_SCR_0000003D", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointColumnCap : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam
		{
			get;
		}

		[DispId(2)]
		IColumn Column
		{
			get;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// The column splice names its members by position, BottomColumn and TopColumn. It has a single
	/// AreMembersEqual query where the beam splice has separate beam and depth checks.
	/// </summary>
	[Guid("EAABAEF4-EC48-4514-A16D-2239245E1F31"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_00000031", "LABEL_SCR_0000003B", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointColumnSplice : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IColumn BottomColumn
		{
			get;
		}

		[DispId(2)]
		IColumn TopColumn
		{
			get;
		}

		[DispId(3)]
		bool IsFixed
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreMembersEqual
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// The chord joint exposes six branch slots through Branch1 to Branch6 and HasBranch1 to
	/// HasBranch6. It declares no AreMembersPrismatic, and its rotation check is
	/// ValidBranchesRotation.
	/// </summary>
	[Guid("52AB0FC3-AC51-46FC-BC3E-65FDDD43FEF3"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SER_00000006", "LABEL_SER_00000007", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointChordBranches : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IChord Chord
		{
			get;
		}

		[DispId(2)]
		IBranch Branch1
		{
			get;
		}

		[DispId(3)]
		IBranch Branch2
		{
			get;
		}

		[DispId(4)]
		IBranch Branch3
		{
			get;
		}

		[DispId(5)]
		IBranch Branch4
		{
			get;
		}

		[DispId(6)]
		IBranch Branch5
		{
			get;
		}

		[DispId(7)]
		IBranch Branch6
		{
			get;
		}

		[DispId(8)]
		bool HasBranch1
		{
			get;
		}

		[DispId(9)]
		bool HasBranch2
		{
			get;
		}

		[DispId(10)]
		bool HasBranch3
		{
			get;
		}

		[DispId(11)]
		bool HasBranch4
		{
			get;
		}

		[DispId(12)]
		bool HasBranch5
		{
			get;
		}

		[DispId(13)]
		bool HasBranch6
		{
			get;
		}

		[ComVisible(false)]
		IBranch[] Branches
		{
			get;
		}

		[ComVisible(false)]
		bool ValidBranchesRotation
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// IHorizontalBrace has no ModelJoint attribute and does not derive from IModelJoint. The Brace
	/// property of the HBBB and HCBB joints returns it, and every property except Forces is
	/// settable.
	/// </summary>
	[Guid("899E6211-5F0B-4725-B358-83FB82DDCAF0"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IHorizontalBrace
	{
		[DispId(1)]
		string Material
		{
			get;
			set;
		}

		[DispId(2)]
		string Section
		{
			get;
			set;
		}

		[DispId(3)]
		IForces Forces
		{
			get;
		}

		[DispId(4)]
		double Length
		{
			get;
			set;
		}

		[DispId(5)]
		double SkewAngle
		{
			get;
			set;
		}

		[DispId(6)]
		double SetBack
		{
			get;
			set;
		}

		[DispId(7)]
		bool TopConnected
		{
			get;
			set;
		}

		[DispId(8)]
		bool LongLegConnectedToPlate
		{
			get;
			set;
		}

		[DispId(9)]
		bool InvertedLongitudinalAxis
		{
			get;
			set;
		}
	}

	/// <summary>
	/// This matches the flange joint's shape but uses IGirder and has no IsColumnEnd, so IsFixed
	/// sits at DispId 5 and is the only settable member.
	/// </summary>
	[Guid("5CEC490E-7F18-4C4B-8C1A-C7FF8EF3A7D8"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SCR_0000002E", "LABEL_SCR_00000038", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointGirderBeam : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam
		{
			get;
		}

		[DispId(2)]
		IGirder Girder
		{
			get;
		}

		[DispId(3)]
		IBeam OppositeBeam
		{
			get;
		}

		[DispId(4)]
		bool HasOppositeConnection
		{
			get;
		}

		[DispId(5)]
		bool IsFixed
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool AreMembersPrismatic
		{
			get;
		}

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers
		{
			get;
		}
	}

	/// <summary>
	/// Assign, Description and LoadType all address a design load by the same integer Load
	/// argument. LoadsCount is read-only, and Assign is the only member that writes.
	/// </summary>
	[Guid("EC5B4094-26E4-412F-BF41-67908750C986"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IModelJointDesignLoadsInformation
	{
		/// <summary>
		/// Assign takes the same two fields, description and DesignLoadType, that Description and
		/// LoadType return for a given Load index.
		/// </summary>
		[DispId(1)]
		void Assign(int Load, string Description, SteelFrameConnectionElements.Loads.DesignLoadType LoadType);

		[DispId(2)]
		int LoadsCount
		{
			get;
		}

		[DispId(3)]
		string Description(int Load);

		[DispId(4)]
		SteelFrameConnectionElements.Loads.DesignLoadType LoadType(int Load);
	}

	/// <summary>
	/// Girder is typed IBeam here, not IGirder as in the girder-beam joint, so callers get beam
	/// members for it. BraceAtOppositeQuadrant is the only settable member.
	/// </summary>
	[Guid("B9A03EFB-C10D-4443-B37D-01B40EA2C685"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SER_00000004", "LABEL_SER_00000005", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointHBBB : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Girder
		{
			get;
		}

		[DispId(2)]
		IBeam Beam
		{
			get;
		}

		[DispId(3)]
		IHorizontalBrace Brace
		{
			get;
		}

		[DispId(4)]
		bool BraceAtOppositeQuadrant
		{
			get;
			set;
		}

		[DispId(5)]
		bool HasBeam
		{
			get;
		}
	}

	/// <summary>
	/// All six members of this joint are read-only and COM-visible; it declares no IsFixed and no
	/// ComVisible(false) queries.
	/// </summary>
	[Guid("582366F7-B9A8-436C-8EB2-52EA8D3E715D"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), ModelJoint("LABEL_SER_00000003", "LABEL_MAR_00000002", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
	public interface IModelJointHCBB : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam RightBeam
		{
			get;
		}

		[DispId(2)]
		IBeam FrontBeam
		{
			get;
		}

		[DispId(3)]
		IColumn Column
		{
			get;
		}

		[DispId(4)]
		IHorizontalBrace Brace
		{
			get;
		}

		[DispId(5)]
		bool HasRightBeam
		{
			get;
		}

		[DispId(6)]
		bool HasFrontBeam
		{
			get;
		}
	}
}
