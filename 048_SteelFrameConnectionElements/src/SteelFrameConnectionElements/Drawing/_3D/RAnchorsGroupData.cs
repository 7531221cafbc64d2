/*
 * Holds an anchor group for the 3D anchors drawer: rod diameter and length, anchor, head and hook
 * kinds, a lock nut flag, an insertion point and the anchor positions. The constructor copies the
 * positions from a list into a private array, and Point and PointCount read them back one at a
 * time.
 */
using System;
using System.Collections.Generic;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RAnchorsGroupData 
	{
		#region ... Members ...
			private readonly double FDiameter;
			private readonly double FLength;
			private readonly AnchorTypes FAnchorType;
			private readonly bool FLockNutProvided;
			private readonly AnchorHeadTypes FHeadType;
			private readonly BasePlateAnchorsHookOrientation FHookOrientation;
			private readonly xyz FInsertPoint;
			private readonly xyz[] FPoints;
		#endregion
		
		#region ... Constructor ...
			public RAnchorsGroupData(double Diameter,
			                              double Length,
			                              AnchorTypes AnchorType,
			                              bool LockNutProvided,
			                              AnchorHeadTypes HeadType,
			                              xyz InsertPoint,
			                              BasePlateAnchorsHookOrientation HookOrientation,
			                              List<xyz> Points)
			{
				FDiameter = Diameter;
				FLength = Length;
				FAnchorType = AnchorType;
				FLockNutProvided = LockNutProvided;
				FHeadType = HeadType;
				FInsertPoint = InsertPoint;
				FHookOrientation = HookOrientation;
				// A fresh array is filled from the list, so adding or removing list items
				// afterwards leaves this group unchanged; a null list throws at Points.Count.
				FPoints = new xyz[Points.Count];
				for(int i = 0; i < Points.Count; i++)
					FPoints[i] = Points[i];
			}	
		#endregion
		
		#region ... Properties ...
			public double Diameter { get { return FDiameter; } }
			public double Length { get { return FLength; } }
			public int PointCount { get { return FPoints.Length; } }
			
			public AnchorTypes AnchorType { get { return FAnchorType; } }
			public bool LockNutProvided { get { return FLockNutProvided; } }
			public AnchorHeadTypes HeadType { get { return FHeadType; } }
			public BasePlateAnchorsHookOrientation HookOrientation { get { return FHookOrientation; } } 
			
			public xyz InsertionPoint { get { return FInsertPoint; } }
			
			/// <summary>
			/// Index must lie in 0 to PointCount - 1; any other value throws
			/// IndexOutOfRangeException.
			/// </summary>
			public xyz Point(int Index) { return FPoints[Index]; }
		#endregion
		
	}
}
