namespace SteelFrameConnectionElements.Plates {
	using System.Collections.Generic;

	using ConnectionDesignFramework.Database;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Drawing._3D;

	/// <summary>
	/// Anchor rods of a base plate: one size and type for all, each anchor's point taken relative to
	/// the insertion point.
	/// </summary>
	public class TAnchorsGroup : TGroup {
		private readonly string FAnchorName;
		private readonly double FDiameter;
		private readonly double FLength;
		private readonly HoleTypes FHoleType;
		private readonly SlotDirection FVertSlot;
		private readonly AnchorTypes FAnchorType;
		private readonly bool FLockNutProvided;
		private readonly BasePlateAnchorsGeometry FDirection;
		private readonly AnchorHeadTypes FHeadType;
		private readonly Material FMaterial;
		private readonly List<xyz> FPoints = new List<xyz>();

		public TAnchorsGroup(xyz InsertionPoint, string AnchorName, double Diameter, double Length, HoleTypes HoleType, SlotDirection VertSlot, AnchorTypes AnchorType, bool LockNutProvided, BasePlateAnchorsGeometry Direction, AnchorHeadTypes HeadType, Material Material) : base(InsertionPoint) {
			FAnchorName = AnchorName;
			FDiameter = Diameter;
			FLength = Length;
			FHoleType = HoleType;
			FVertSlot = VertSlot;
			FAnchorType = AnchorType;
			FLockNutProvided = LockNutProvided;
			FDirection = Direction;
			FHeadType = HeadType;
			FMaterial = Material;
		}

		public void Add(xyz Point) {
			FPoints.Add(Point);
		}

		public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY) {
			MinX = MaxX = InsertionPoint.x;
			MinY = MaxY = InsertionPoint.y;
			foreach (xyz p in FPoints) {
				if (InsertionPoint.x + p.x < MinX) MinX = InsertionPoint.x + p.x;
				if (InsertionPoint.x + p.x > MaxX) MaxX = InsertionPoint.x + p.x;
				if (InsertionPoint.y + p.y < MinY) MinY = InsertionPoint.y + p.y;
				if (InsertionPoint.y + p.y > MaxY) MaxY = InsertionPoint.y + p.y;
			}
		}

		public string AnchorName { get { return FAnchorName; } }
		public double Diameter { get { return FDiameter; } }
		public double Length { get { return FLength; } }
		public HoleTypes HoleType { get { return FHoleType; } }
		public SlotDirection VertSlot { get { return FVertSlot; } }
		public AnchorTypes AnchorType { get { return FAnchorType; } }
		public bool LockNutProvided { get { return FLockNutProvided; } }
		public AnchorHeadTypes HeadType { get { return FHeadType; } }
		public Material Material { get { return FMaterial; } }
		public int PointCount { get { return FPoints.Count; } }

		/// <summary>
		/// Hooks run across the plate only for a transversal pattern; every other pattern hooks
		/// along it.
		/// </summary>
		private BasePlateAnchorsHookOrientation HookOrientation {
			get { return FDirection == BasePlateAnchorsGeometry.Transversal ? BasePlateAnchorsHookOrientation.Transversal : BasePlateAnchorsHookOrientation.Longitudinal; }
		}

		public RAnchorsGroupData Geometry {
			get { return new RAnchorsGroupData(FDiameter, FLength, FAnchorType, FLockNutProvided, FHeadType, InsertionPoint, HookOrientation, FPoints); }
		}

		/// <summary>
		/// The points as added, and the same points seen in the two side views: projected on the Y
		/// axis (x = 0) and on the X axis (y = 0).
		/// </summary>
		public RAnchorsGroupDXFData Data {
			get {
				xyz[] inY = new xyz[FPoints.Count];
				xyz[] inX = new xyz[FPoints.Count];
				for (int i = 0; i < FPoints.Count; i++) {
					inY[i] = new xyz(0.0, FPoints[i].y, FPoints[i].z);
					inX[i] = new xyz(FPoints[i].x, 0.0, FPoints[i].z);
				}
				return new RAnchorsGroupDXFData(InsertionPoint, FPoints.ToArray(), inY, inX, HookOrientation, FAnchorType, FDiameter, FLength, FLockNutProvided, FHeadType);
			}
		}
	}
}
