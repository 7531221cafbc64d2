/*
 * Declares the COM member descriptions that the joint interfaces hand out (column, girder, chord,
 * branch, brace, haunch parameters and a force set), together with a 3D drawing contract. Each is
 * a dual interface with fixed DispIds, so clients can bind through the vtable or by dispatch id,
 * and ComVisible(false) members stay .NET-only. Every member's force data is a get-only IForces
 * object whose five components are IDoubleArray values.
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
	/// Both methods take a joint and a JointType. Drawing3DLimits returns a bool and fills six out
	/// doubles, while Render3D returns nothing.
	/// </summary>
	[Guid("88557E87-C4ED-42FF-8537-EE2182621BCA"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IModelJointDrawer3D
	{
		[DispId(1)]
		bool Drawing3DLimits(IModelJoint ModelJoint, JointType Joint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz);

		[DispId(2)]
		void Render3D(IModelJoint ModelJoint, JointType Joint);
	}

	/// <summary>
	/// Unlike IGirder, where MemberType is read-only, IColumn lets callers set it.
	/// ColumnOrientation and FlangePosition are .NET-only and read-only.
	/// </summary>
	[Guid("525778F0-3617-4AE5-B0F9-56F4B1DF0BCE"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IColumn
	{
		[DispId(1)]
		bool IsColumnInverted
		{
			get;
			set;
		}

		[DispId(2)]
		bool IsTop
		{
			get;
			set;
		}

		[DispId(3)]
		double Length
		{
			get;
			set;
		}

		[DispId(4)]
		string Material
		{
			get;
			set;
		}

		[DispId(5)]
		string Section
		{
			get;
			set;
		}

		[DispId(6)]
		MemberSectionType MemberType
		{
			get;
			set;
		}

		/// <summary>
		/// TaperedMemberParameters and Forces are get-only, so this interface lets callers read
		/// these objects but not replace them.
		/// </summary>
		[DispId(7)]
		ITaperedMemberParameters TaperedMemberParameters
		{
			get;
		}

		[DispId(8)]
		IForces Forces
		{
			get;
		}

		[DispId(9)]
		bool IsColumnCap
		{
			get;
			set;
		}

		[DispId(10)]
		double SetBack
		{
			get;
			set;
		}

		[DispId(11)]
		double RotationAngle
		{
			get;
			set;
		}

		[ComVisible(false)]
		SupportOrientation ColumnOrientation
		{
			get;
		}

		[ComVisible(false)]
		BuiltUpIFlangePosition FlangePosition
		{
			get;
		}
	}

	[Guid("EE9D0005-076F-4B05-B556-91F3E3F55395"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IGirder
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
		MemberSectionType MemberType
		{
			get;
		}

		[DispId(4)]
		IForces Forces
		{
			get;
		}

		[DispId(5)]
		double RotationAngle
		{
			get;
			set;
		}

		[ComVisible(false)]
		BuiltUpIFlangePosition FlangePosition
		{
			get;
		}
	}

	[Guid("C0B667BA-5FE3-454D-A3F2-F44ECC7E57AC"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IBranch
	{
		[DispId(1)]
		double Length
		{
			get;
			set;
		}

		[DispId(2)]
		string Material
		{
			get;
			set;
		}

		[DispId(3)]
		string Section
		{
			get;
			set;
		}

		[DispId(4)]
		double SetBack
		{
			get;
			set;
		}

		[DispId(5)]
		double SlopeAngle
		{
			get;
			set;
		}

		/// <summary>
		/// Rotation is a settable BraceRotationAngle value, while Rotated next to it is a .NET-only
		/// read-only flag.
		/// </summary>
		[DispId(6)]
		BraceRotationAngle Rotation
		{
			get;
			set;
		}

		[DispId(7)]
		IForces Forces
		{
			get;
		}

		[DispId(8)]
		bool ConnectedToTheRightPlateSide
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

		[DispId(10)]
		bool LongLegConnectedToPlate
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool Rotated
		{
			get;
		}
	}

	[Guid("DD8F8713-885C-44C2-8C4E-82A1A15241F5"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IChord
	{
		/// <summary>
		/// The chord carries three separate force sets, RightForces, LeftForces and PointLoad,
		/// where the other members expose a single Forces property.
		/// </summary>
		[DispId(1)]
		IForces RightForces
		{
			get;
		}

		[DispId(2)]
		IForces LeftForces
		{
			get;
		}

		[DispId(3)]
		IForces PointLoad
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
		string Material
		{
			get;
			set;
		}

		[DispId(6)]
		string Section
		{
			get;
			set;
		}

		[DispId(7)]
		double SetBack
		{
			get;
			set;
		}

		[DispId(8)]
		BraceRotationAngle Rotation
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool Rotated
		{
			get;
		}

		[ComVisible(false)]
		BuiltUpIFlangePosition FlangePosition
		{
			get;
		}
	}

	/// <summary>
	/// IBrace has both a BraceRotationAngle Rotation and a double RotationAngle, and both are
	/// settable. Forces is its only get-only member.
	/// </summary>
	[Guid("AEDAFD0A-056C-4D34-BA4A-F66EA0EBC644"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IBrace
	{
		[DispId(1)]
		bool ConnectedToTheRightPlateSide
		{
			get;
			set;
		}

		[DispId(2)]
		bool InvertedLongitudinalAxis
		{
			get;
			set;
		}

		[DispId(3)]
		double Length
		{
			get;
			set;
		}

		[DispId(4)]
		bool LongLegConnectedToPlate
		{
			get;
			set;
		}

		[DispId(5)]
		string Material
		{
			get;
			set;
		}

		[DispId(6)]
		BraceRotationAngle Rotation
		{
			get;
			set;
		}

		[DispId(7)]
		string Section
		{
			get;
			set;
		}

		[DispId(8)]
		double SetBack
		{
			get;
			set;
		}

		[DispId(9)]
		double SlopeAngle
		{
			get;
			set;
		}

		[DispId(10)]
		IForces Forces
		{
			get;
		}

		[DispId(11)]
		double RotationAngle
		{
			get;
			set;
		}
	}

	/// <summary>
	/// The depths, section name and length are all settable. AreHaunchParametersEqual compares
	/// against another instance and is hidden from COM.
	/// </summary>
	[Guid("3E08AF1A-CA8A-4E97-A494-CAD37B5CE93C"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IHaunchMemberParameters
	{
		[DispId(1)]
		double FinalDepth
		{
			get;
			set;
		}

		[DispId(2)]
		string HaunchSection
		{
			get;
			set;
		}

		[DispId(3)]
		double InitialDepth
		{
			get;
			set;
		}

		[DispId(4)]
		double Length
		{
			get;
			set;
		}

		[ComVisible(false)]
		bool AreHaunchParametersEqual(IHaunchMemberParameters other);
	}

	/// <summary>
	/// The five components are get-only at DispIds 1 to 5, so callers reach the numbers through the
	/// returned IDoubleArray objects rather than by assigning the properties.
	/// </summary>
	[Guid("6A0CD34F-5288-4F73-AC06-9F7002985F94"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface IForces
	{
		[DispId(1)]
		IDoubleArray Ps
		{
			get;
		}

		[DispId(2)]
		IDoubleArray Vr
		{
			get;
		}

		[DispId(3)]
		IDoubleArray Vt
		{
			get;
		}

		[DispId(4)]
		IDoubleArray Mr
		{
			get;
		}

		[DispId(5)]
		IDoubleArray Mt
		{
			get;
		}
	}
}
