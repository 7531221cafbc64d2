/*
 * Holds a weld as an ordered list of points anchored at an insertion point, with a size and a
 * fillet arrangement. Points are appended one at a time and read back as copies or as an
 * RWeldGroups snapshot.
 */
namespace SteelFrameConnectionElements.Plates {
	using System.Collections.Generic;
	using System;
    using System.Linq;

	using ConnectionDesignFramework.Database;
	using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing._3D;

    public class TWeldsGroup : TGroup {
		private readonly Weld FWeld;
		private readonly double FSize;
		private readonly List<xyz> FPoints = new List<xyz>();
		private readonly FilletArrangeType FFilletType = FilletArrangeType.TopLateralBottom;

		public TWeldsGroup(xyz InsertionPoint , Weld Weld, double Size, FilletArrangeType FilletType) : base(InsertionPoint) {
			this.FWeld = Weld;
			this.FSize = Size;
			this.FFilletType = FilletType;
		}

		public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY) {
            double MinZ;
            double MaxZ;
            // The bounds come from the stored points alone and ignore Z; the insertion point is
            // not added.
            MathXYZ.Limits(this.Points, out MinX, out MaxX, out MinY, out MaxY, out MinZ, out MaxZ);           
		}

		public xyz GetPoint(int Index) {
			return FPoints[Index];
		}

		public void AddPoint(xyz Point) {
			FPoints.Add(Point);
		}

		public int PointCount {
			get {
				return FPoints.Count;
			}
		}

		public Weld Weld {
			get {
				return FWeld;
			}
		}

		public double Size {
			get {
				return FSize;
			}
		}

		public FilletArrangeType FilletType {
			get {
				return FFilletType;
			}
		}

		public double Length {
			get {
				// Sums the distances between consecutive points as an open polyline: points (0,0),
				// (0,150), (200,150) give 150 + 200 = 350. Fewer than two points give 0.
				if(PointCount < 2) {
					return 0;
				}
				double retVal = 0;
				for(int i=1; i < PointCount; i++) {
					retVal += FPoints[i - 1].DistanceToPoint(FPoints[i]);
				}
				return retVal;
			}
		}

		public xyz[] Points {
			get {
                // Returns a new array, so changes to it do not reach the group.
                return FPoints.ToArray();
			}
		}
		
		public RWeldGroups Data {
			get {
				return new RWeldGroups(Points, InsertionPoint, FSize, FFilletType);
			}
		}

    }
}
