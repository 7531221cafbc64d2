/*
 * Extension methods that copy coordinates between the Bentley geometry types and the
 * MathExtensions Ixyz family one component at a time, plus bulk conversions between point lists.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using System.Collections.Generic;
using System.Linq;

namespace ConnectionGraphics
{
	public static class TypesConversors
	{
		public static Ixyz ToXYZ (this DPoint3d point)
		{
			return new xyz (point.X, point.Y, point.Z);
		}
		public static Ixyz ToXYZ (this DVector3d point)
		{
			return new xyz (point.X, point.Y, point.Z);
		}
		public static DPoint3d ToDPoint3d (this Ixyz point)
		{
			return DPoint3d.FromXYZ (point.x, point.y, point.z);
		}
		public static DVector3d ToVector3d (this Ixyz point)
		{
			return DVector3d.FromXYZ (point.x, point.y, point.z);
		}

		public static System.Collections.Generic.IReadOnlyList<DPoint3d> ToDPoint3d (this IxyzList points)
		{
			// The array is sized to Count and filled by index, so an empty list yields an empty
			// array.
			var r = new DPoint3d[points.Count];
			for (int i = 0; i < points.Count; i++)
			{
				r[i] = points[i].ToDPoint3d ();
			}
			return r;
		}

		public static IxyzList ToXYZArray (this IReadOnlyList<DPoint3d> points)
		{
			// Builds one xyz per point with LINQ, then wraps the resulting array in a new xyzList.
			return new xyzList (points.Select (p => new xyz (p.X, p.Y, p.Z)).ToArray ());
		}
	}
}
