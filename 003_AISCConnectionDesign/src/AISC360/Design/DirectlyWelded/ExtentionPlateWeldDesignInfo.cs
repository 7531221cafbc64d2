/*
 * Immutable record of the four welds that attach an extension plate: top and bottom at the flange,
 * and top and bottom at the web. Each weld is paired with a size held as a double and a separate
 * integer D value. Every field is set once in the constructor and returned unchanged by a matching
 * property, and no value is derived. The four Weld arguments share one type, and so do the sizes
 * and the integer values, so only the argument order ties each value to its location.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWelded
{
	public struct ExtentionPlateWeldDesignInfo
	{
		private readonly Weld m_topFlangeWeld;
		private readonly Weld m_bottomFlangeWeld;
		private readonly Weld m_topWebWeld;
		private readonly Weld m_bottomWebWeld;
		private readonly double m_topFlangeWeldSize;
		private readonly double m_bottomFlangeWeldSize;
		private readonly int m_topFlangeWeldD;
		private readonly int m_bottomFlangeWeldD;
		private readonly double m_topWebWeldSize;
		private readonly double m_bottomWebWeldSize;
		private readonly int m_topWebWeldD;
		private readonly int m_bottomWebWeldD;

		/// <summary>
		/// The arguments come as four welds (top flange, bottom flange, top web, bottom web), then
		/// the two flange sizes, then the two flange D values, then the web sizes and then the web
		/// D values. The welds are listed by location, but the sizes and D values are grouped
		/// flange first and web second, so callers must follow this exact order.
		/// </summary>
		public ExtentionPlateWeldDesignInfo(Weld topFlangeWeld, Weld bottomFlangeWeld, Weld topWebWeld, Weld bottomWebWeld,
			double topFlangeWeldSize, double bottomFlangeWeldSize, int topFlangeWeldD, int bottomFlangeWeldD,
			double topWebWeldSize, double bottomWebWeldSize, int topWebWeldD, int bottomWebWeldD)
		{
			m_topFlangeWeld = topFlangeWeld;
			m_bottomFlangeWeld = bottomFlangeWeld;
			m_topWebWeld = topWebWeld;
			m_bottomWebWeld = bottomWebWeld;
			m_topFlangeWeldSize = topFlangeWeldSize;
			m_bottomFlangeWeldSize = bottomFlangeWeldSize;
			m_topFlangeWeldD = topFlangeWeldD;
			m_bottomFlangeWeldD = bottomFlangeWeldD;
			m_topWebWeldSize = topWebWeldSize;
			m_bottomWebWeldSize = bottomWebWeldSize;
			m_topWebWeldD = topWebWeldD;
			m_bottomWebWeldD = bottomWebWeldD;
		}

		public Weld TopFlangeWeld
		{
			get { return m_topFlangeWeld; }
		}

		public Weld BottomFlangeWeld
		{
			get { return m_bottomFlangeWeld; }
		}

		public Weld TopWebWeld
		{
			get { return m_topWebWeld; }
		}

		public Weld BottomWebWeld
		{
			get { return m_bottomWebWeld; }
		}

		public double TopFlangeWeldSize
		{
			get { return m_topFlangeWeldSize; }
		}

		public double BottomFlangeWeldSize
		{
			get { return m_bottomFlangeWeldSize; }
		}

		/// <summary>
		/// Each D value is an int stored next to a double size. Nothing here relates the two or
		/// checks one against the other.
		/// </summary>
		public int TopFlangeWeldD
		{
			get { return m_topFlangeWeldD; }
		}

		public int BottomFlangeWeldD
		{
			get { return m_bottomFlangeWeldD; }
		}

		public double TopWebWeldSize
		{
			get { return m_topWebWeldSize; }
		}

		public double BottomWebWeldSize
		{
			get { return m_bottomWebWeldSize; }
		}

		public int TopWebWeldD
		{
			get { return m_topWebWeldD; }
		}

		public int BottomWebWeldD
		{
			get { return m_bottomWebWeldD; }
		}
	}
}
