/*
 * Abstract base for positioned groups: it stores the insertion point and requires each subclass to
 * report its XY bounding limits through GetLimits.
 */
namespace SteelFrameConnectionElements.Plates {

	using MathExtensions.XYZ;

	public abstract class TGroup {
		private readonly xyz FInsertionPoint;

		public TGroup(xyz InsertionPoint) {
			this.FInsertionPoint = InsertionPoint;
		}

		public xyz InsertionPoint {
			get {
				return this.FInsertionPoint;
			}
		}

		public abstract void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY);
	}
}
