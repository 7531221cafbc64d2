/*
 * Immutable group of five values carried together: a plate thickness, two integer weld D values
 * for the top and bottom extensions at the support, and two column web weld sizes. Each value is
 * set once in the constructor and returned unchanged by its property.
 */
namespace AISCConnectionDesign.AISC360.Design.DirectlyWelded
{
	public struct OptimizableDesignInfo
	{
		private readonly double m_plateThickness;
		private readonly int m_topExtentionWeldDSupport;
		private readonly int m_bottomExtentionWeldDSupport;
		private readonly double m_extentionColumnWebWeldSize;
		private readonly double m_bottomExtentionColumnWebWeldSize;

		/// <summary>
		/// The plateTp argument becomes PlateThickness. The two int arguments come before the two
		/// double weld sizes.
		/// </summary>
		public OptimizableDesignInfo(double plateTp, int topExtentionWeldDSupport, int bottomExtentionWeldDSupport,
									 double extentionColumnWebWeldSize, double bottomExtentionColumnWebWeldSize)
		{
			m_plateThickness = plateTp;
			m_topExtentionWeldDSupport = topExtentionWeldDSupport;
			m_bottomExtentionWeldDSupport = bottomExtentionWeldDSupport;
			m_extentionColumnWebWeldSize = extentionColumnWebWeldSize;
			m_bottomExtentionColumnWebWeldSize = bottomExtentionColumnWebWeldSize;
		}

		public double PlateThickness
		{
			get
			{
				return m_plateThickness;
			}
		}

		public int TopExtentionWeldDSupport
		{
			get
			{
				return m_topExtentionWeldDSupport;
			}
		}

		public int BottomExtentionWeldDSupport
		{
			get
			{
				return m_bottomExtentionWeldDSupport;
			}
		}

		/// <summary>
		/// Unlike the bottom size that follows, this size has no top or bottom prefix. It is the
		/// fourth constructor argument, stored exactly as passed.
		/// </summary>
		public double ExtentionColumnWebWeldSize
		{
			get
			{
				return m_extentionColumnWebWeldSize;
			}
		}

		public double BottomExtentionColumnWebWeldSize
		{
			get
			{
				return m_bottomExtentionColumnWebWeldSize;
			}
		}
	}
}
