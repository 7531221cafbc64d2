/*
 * Describes a rectangular bolt group by an insertion point, column and row counts, horizontal and
 * vertical spacing, bolt diameter and bolt length, stored once and returned by read-only
 * properties.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RBoltsGroup 
	{
		#region ... Members ...
			private readonly xyz FInsertionPoint;
			private readonly int FColumnCount;
			private readonly int FRowCount;
			private readonly double FHorizontalSpacing;
			private readonly double FVerticalSpacing;
			private readonly double FBoltLength;
			private readonly double FDiameter;
		#endregion	
		
		#region ... Constructor ...
			/// <summary>
			/// Diameter comes fourth, before the two spacings and the bolt length, unlike the field
			/// order. Swapped double arguments still compile, so callers must match this order
			/// exactly.
			/// </summary>
			public RBoltsGroup(xyz InsertionPoint, int ColumnCount, int RowCount, double Diameter, double HorizontalSpacing, double VerticalSpacing, double BoltLength)
			{
				FInsertionPoint = InsertionPoint;
				FColumnCount = ColumnCount;
				FRowCount = RowCount;
				FHorizontalSpacing = HorizontalSpacing;
				FVerticalSpacing = VerticalSpacing;
				FBoltLength = BoltLength;
				FDiameter = Diameter;
			}
		#endregion
		
		#region ... Properties ...
			public xyz InsertionPoint { get { return FInsertionPoint; } }
			public int ColumnCount { get { return FColumnCount; } }
			public int RowCount { get { return FRowCount; } }
			public double HorizontalSpacing { get { return FHorizontalSpacing; } }
			public double VerticalSpacing { get { return FVerticalSpacing; } }
			public double BoltLength { get { return FBoltLength; } }
			public double Diameter { get { return FDiameter; } }
		#endregion
	}
}
