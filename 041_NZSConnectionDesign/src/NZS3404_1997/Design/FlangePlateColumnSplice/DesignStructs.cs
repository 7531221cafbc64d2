/*
 * Read-only value structs that carry hole geometry, the design parameters a search can vary, and
 * plate data into flange plate column splice calculations. Each constructor stores its arguments
 * unchanged, and the getters return them. PlateInfo is the one exception: it reads Fy from its
 * stored material on each access.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlateColumnSplice
{
	public struct HoleInfo
	{
		private readonly double m_transversalEdgeDistance;

		private readonly double m_longitudinalEdgeDistance;

		private readonly SlotDirection m_slotDirection;

		private readonly HoleTypes m_holeType;

		/// <summary>
		/// Edge distances are stored as given, with no range check against the hole type or the
		/// slot direction.
		/// </summary>
		public HoleInfo(double transversalEdgeDistance, double longitudinalEdgeDistance, SlotDirection slotDirection, HoleTypes holeType)
		{
			m_transversalEdgeDistance = transversalEdgeDistance;
			m_longitudinalEdgeDistance = longitudinalEdgeDistance;
			m_slotDirection = slotDirection;
			m_holeType = holeType;
		}

		public double TransversalEdgeDistance
		{
			get
			{
				return m_transversalEdgeDistance;
			}
		}

		public double LongitudinalEdgeDistance
		{
			get
			{
				return m_longitudinalEdgeDistance;
			}
		}

		public SlotDirection SlotDirection
		{
			get
			{
				return m_slotDirection;
			}
		}

		public HoleTypes HoleType
		{
			get
			{
				return m_holeType;
			}
		}
	}

	/// <summary>
	/// Groups plate thickness, weld size and the bolt grid size; the row and column counts are kept
	/// as passed, with no check for zero or negative values.
	/// </summary>
	public struct OptimizableDesignInfo
	{
		private readonly double m_plateThickness;

		private readonly double m_weldSize;

		private readonly int m_boltNRows;

		private readonly int m_boltNCols;

		/// <summary>
		/// The boltNrows and boltNcols arguments are returned through BoltRows and BoltCols.
		/// </summary>
		public OptimizableDesignInfo(double plateThickness, double weldSize, int boltNrows, int boltNcols)
		{
			m_plateThickness = plateThickness;
			m_weldSize = weldSize;
			m_boltNRows = boltNrows;
			m_boltNCols = boltNcols;
		}

		public double PlateThickness
		{
			get
			{
				return m_plateThickness;
			}
		}

		public double WeldSize
		{
			get
			{
				return m_weldSize;
			}
		}

		public int BoltRows
		{
			get
			{
				return m_boltNRows;
			}
		}

		public int BoltCols
		{
			get
			{
				return m_boltNCols;
			}
		}
	}

	public struct PlateInfo
	{
		private readonly Material m_material;

		private readonly double m_width;

		private readonly double m_length;

		private readonly PlateComponentType m_plateType;

		/// <summary>
		/// Width comes before length in the parameter list, so callers passing them positionally
		/// must keep that order.
		/// </summary>
		public PlateInfo(double width, double length, Material material, PlateComponentType plateType)
		{
			m_width = width;
			m_length = length;
			m_material = material;
			m_plateType = plateType;
		}

		public double MaterialFy
		{
			get
			{
				return m_material.Fy;
			}
		}

		public double Width
		{
			get
			{
				return m_width;
			}
		}

		public double Length
		{
			get
			{
				return m_length;
			}
		}

		public PlateComponentType PlateType
		{
			get
			{
				return m_plateType;
			}
		}
	}
}
