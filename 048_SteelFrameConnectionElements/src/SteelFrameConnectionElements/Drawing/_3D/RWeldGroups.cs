/*
 * Describes a weld run as a polyline of points, with an insertion point, a weld size and a fillet
 * arrangement, and derives the run's length from its points.
 */
using System;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct RWeldGroups 
	{
		#region ... Members ...
			private readonly xyz[] FPoints;
			private readonly double FSize;
			private readonly FilletArrangeType FFilletType;
			private readonly xyz FInsertionPoint;
		#endregion
		
		#region ... Constructor ...
			public RWeldGroups(xyz[] Points, xyz InsertionPoint, double Size, FilletArrangeType FilletType)
			{
				FPoints = Points;
				FInsertionPoint = InsertionPoint;
				FSize = Size;
				FFilletType = FilletType;
			}
		#endregion
		
		#region ... Properties ...
			public int PointsCount { get { return FPoints.Length; } }
			public xyz[] Points	{ get { return FPoints; }}
			public xyz GetPoint(int Index) { return Points[Index]; }
			public xyz InsertionPoint {
				get { return FInsertionPoint; }
			}
			
			public double Size {
				get { return FSize; }
			}
			
			public FilletArrangeType FilletType {
				get { return FFilletType; }
			}
			
			/// <summary>
			/// Sums the straight distances between consecutive points, and fewer than two points
			/// gives 0. For example, (0,0,0), (3,4,0), (3,4,5) gives 5 + 5 = 10. A null points
			/// array throws here.
			/// </summary>
			public double Length {
				get 
				{ 
					if (PointsCount < 2)
						return 0.0;
					
					xyz LastPoint = Points[0];
					double m_length = 0.0;
					for(int i = 1; i < PointsCount; i++) {
						m_length += LastPoint.DistanceToPoint(Points[i]);
						LastPoint = Points[i];
					}
					
					return m_length;
				}
			}
		#endregion
	}
}
