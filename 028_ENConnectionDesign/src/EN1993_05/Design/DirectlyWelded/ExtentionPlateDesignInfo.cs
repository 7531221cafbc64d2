/*
 * Bundles one extension plate's location, full-depth flag, size, corner snipe and material into a
 * read-only value. The constructor stores each argument once, and the getters return them
 * unchanged, except fy, fu and E.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWelded
{
	/// <summary>
	/// Immutable structure holding design plate parameters.
	/// </summary>
	internal struct ExtentionPlateDesignInfo
	{
		readonly TransverseStiffenerLocation m_location;
		readonly bool m_isFullDepth;
		readonly double m_thickness;
		readonly double m_width;
		readonly double m_length;
		readonly double m_cornerSnipe;
		readonly Material m_material;

		public ExtentionPlateDesignInfo(TransverseStiffenerLocation location, bool isFullDepth, double thickness,
			double width, double length, double cornerSnipe, Material material)
		{
			m_location = location;
			m_isFullDepth = isFullDepth;
			m_thickness = thickness;
			m_width = width;
			m_length = length;
			m_cornerSnipe = cornerSnipe;
			m_material = material;
		}

		public TransverseStiffenerLocation Location { get { return m_location; } }
		public bool IsFullDepth { get { return m_isFullDepth; } }
		public double Thickness { get { return m_thickness; } }
		public double Width { get { return m_width; } }
		public double Length { get { return m_length; } }
		public double CornerSnipe { get { return m_cornerSnipe; } }
		/// <summary>
		/// Strengths and modulus are not copied at construction. They are read from m_material each
		/// time they are accessed.
		/// </summary>
		public double fy { get { return m_material.Fy; } }
		public double fu { get { return m_material.Fu; } }
		public double E { get { return m_material.E; } }
	}
}
