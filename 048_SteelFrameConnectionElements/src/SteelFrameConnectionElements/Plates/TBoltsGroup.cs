/*
 * Models a rectangular grid of bolts anchored at the insertion point inherited from TGroup.
 * Positions are laid out row by row from that point using signed spacings. GetLimits reports the
 * grid's XY extent from the same spacings without computing positions. Bolt, hole and slot data
 * are stored for callers and do not affect the geometry.
 */
namespace SteelFrameConnectionElements.Plates {

	using MathExtensions.XYZ;
	using ConnectionDesignFramework.Database;

    public class TBoltsGroup : TGroup{
		private readonly Bolt FBolt;
		private readonly int FRowCount;
		private readonly int FColumnCount;
		private readonly double FVerticalSpacing;
		private readonly double FHorizontalSpacing; 
		private readonly double FBoltLength;
		private readonly HoleTypes FHoleType;
		private readonly SlotDirection FSlotAlignment;
		/// <summary>
		/// Allocated once with RowCount * ColumnCount entries in the constructor and refilled on
		/// each BoltsPositions read.
		/// </summary>
		private xyz[] m_coordinates;

		private void CalculateBoltsCoordinates() {
			int index = 0;
			for (int i = 0; i < FRowCount; i++) {
				for (int j = 0; j < FColumnCount; j++) {
					// Row-major order, so the index equals i * ColumnCount + j. With insertion
					// (10, 200), HorizontalSpacing 75 and VerticalSpacing -90, entry 4 in a
					// three-column grid is row 1, column 1 at (85, 110).
					m_coordinates[index] = new xyz(InsertionPoint.x + FHorizontalSpacing * j, InsertionPoint.y + FVerticalSpacing * i);
					index++;
				}
			}
		}

		public TBoltsGroup(xyz InsertionPoint, Bolt Bolt, int RowCount, int ColumnCount, double VerticalSpacing, double HorizontalSpacing, double BoltLength, HoleTypes HoleType, SlotDirection SlotAlignment) : base(InsertionPoint) {
			this.FBolt = Bolt;
			this.FRowCount = RowCount;
			this.FColumnCount = ColumnCount;
			this.FVerticalSpacing = VerticalSpacing;
			this.FHorizontalSpacing = HorizontalSpacing;
			this.FBoltLength = BoltLength;
			this.FHoleType = HoleType;
			this.FSlotAlignment = SlotAlignment;
			
			m_coordinates = new xyz[FRowCount * FColumnCount];
		}

		public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY) {
			MinX = this.InsertionPoint.x;
			MinY = this.InsertionPoint.y;
			MaxX = this.InsertionPoint.x;
			MaxY = this.InsertionPoint.y;
		    // A negative spacing extends the grid toward smaller coordinates, so it moves the
		    // minimum instead of the maximum. For the 2-row, 3-column example grid, MinY becomes
		    // 200 - 90 = 110 and MaxX becomes 10 + 150 = 160.
		    if (FHorizontalSpacing < 0.0) {
				MinX += FHorizontalSpacing * (FColumnCount - 1);
			} else {
				MaxX += FHorizontalSpacing * (FColumnCount - 1);
			}
			if (FVerticalSpacing < 0.0) {
				MinY += FVerticalSpacing * (FRowCount - 1);
			} else {
				MaxY += FVerticalSpacing * (FRowCount - 1);
			}
		}

		public Bolt Bolt {
			get {
				return this.FBolt;
			}
		}

		public double BoltLength {
			get {
				return FBoltLength;
			}
		}

		public int RowCount {
			get {
				return FRowCount;
			}
		}
		public int ColumnCount {
			get {
				return FColumnCount;
			}
		}

		public double VerticalSpacing {
			get {
				return FVerticalSpacing;
			}
		}
		public double HorizontalSpacing {
			get {
				return FHorizontalSpacing;
			}
		}

		public HoleTypes HoleType {
			get {
				return FHoleType;
			}
		}

		public SlotDirection SlotAlignment {
			get {
				return FSlotAlignment;
			}
		}

		public double Diameter {
			get {
				return FBolt.Diameter;
			}
		}

		public xyz[] BoltsPositions {
			get {
				this.CalculateBoltsCoordinates();
				return m_coordinates;
			}
		}
    }
}
