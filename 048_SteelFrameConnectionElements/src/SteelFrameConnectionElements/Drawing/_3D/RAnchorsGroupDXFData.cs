/*
 * Bundles an anchor rod group as a read-only value: an insertion point, three point arrays, hook
 * orientation, anchor type, diameter, length, lock nut flag and head type. The constructor sets
 * each value once, and the matching property returns it unchanged.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RAnchorsGroupDXFData 
	{
		#region ... Members ...
			private readonly xyz FInsertionPoint;
			/// <summary>
			/// All three arrays are kept by reference, not copied, so the caller's later edits to
			/// their elements are visible through the properties.
			/// </summary>
			private readonly xyz[] FAsArrayOfRxyz;
			private readonly xyz[] FAsArrayOfRxyzInY;
			private readonly xyz[] FAsArrayOfRxyzInX;
			private readonly BasePlateAnchorsHookOrientation FHookOrientation;
			private readonly AnchorTypes FAnchorType;
			private readonly double FDiameter;
			private readonly double FLength;
			private readonly bool FLockNutProvided;
			private readonly AnchorHeadTypes FHeadType;
		#endregion
		
		#region ... Constructor ...
			/// <summary>
			/// Parameters map one to one onto fields in the same order. Nothing is checked, so null
			/// arrays or a zero or negative diameter or length pass straight through.
			/// </summary>
			public RAnchorsGroupDXFData(xyz InsertionPoint,
			                            xyz[] AsArrayOfRxyz,
			                            xyz[] AsArrayOfRxyzInY,
			                            xyz[] AsArrayOfRxyzInX,
			                            BasePlateAnchorsHookOrientation HookOrientation,
			                            AnchorTypes AnchorType,
			                            double Diameter,
			                            double Length,
			                            bool LockNutProvided,
			                            AnchorHeadTypes HeadType)
			{
				FInsertionPoint = InsertionPoint;
				FAsArrayOfRxyz = AsArrayOfRxyz;
				FAsArrayOfRxyzInY = AsArrayOfRxyzInY;
				FAsArrayOfRxyzInX = AsArrayOfRxyzInX;
				FHookOrientation = HookOrientation;
				FAnchorType = AnchorType;
				FDiameter = Diameter;
				FLength = Length;
				FLockNutProvided = LockNutProvided;
				FHeadType = HeadType;
			}
		#endregion
		
		#region ... Properties ...
			public xyz InsertionPoint { get { return FInsertionPoint; } }
			public xyz[] AsArrayOfRxyz { get { return FAsArrayOfRxyz; } }
			public xyz[] AsArrayOfRxyzInY { get { return FAsArrayOfRxyzInY; } }
			public xyz[] AsArrayOfRxyzInX { get { return FAsArrayOfRxyzInX; } }
			public BasePlateAnchorsHookOrientation HookOrientation { get { return FHookOrientation; } }
			public AnchorTypes AnchorType { get { return FAnchorType; } }
			public double Diameter { get { return FDiameter; } }
			public double Length { get { return FLength; } }
			public bool LockNutProvided { get { return FLockNutProvided; } }
			public AnchorHeadTypes HeadType { get { return FHeadType; } }
		#endregion
	}
}
