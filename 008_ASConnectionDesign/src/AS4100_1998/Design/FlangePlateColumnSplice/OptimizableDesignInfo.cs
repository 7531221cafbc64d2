/*
 * Immutable value holding a plate thickness, a weld size and bolt row and column counts; the
 * constructor sets each field once and the properties only return them.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
	public struct OptimizableDesignInfo
	{
		private readonly double m_plateThickness;

		private readonly double m_weldSize;

		private readonly int m_boltNRows;

		private readonly int m_boltNCols;

		/// <summary>
		/// Arguments are stored as given with no checks, so zero or negative bolt counts or sizes
		/// pass through unchanged; boltNrows feeds BoltRows and boltNcols feeds BoltCols.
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
}
