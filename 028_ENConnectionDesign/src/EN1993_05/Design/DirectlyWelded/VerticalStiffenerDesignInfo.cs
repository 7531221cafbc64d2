/*
 * Holds one vertical stiffener's thickness, width, length, material and a presence flag as a
 * read-only value. The constructor stores the arguments once, and fy, fu and E are read from the
 * Material on each access.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWelded
{
	/// <summary>
	/// Immutable structure holding gusset parameters.
	/// </summary>
	internal struct VerticalStiffenerDesignInfo
	{
		readonly double m_thickness;
		readonly double m_width;
		readonly double m_length;
		readonly Material m_material;
		/// <summary>
		/// The flag is independent of the dimensions: a false value does not zero Thickness, Width
		/// or Length.
		/// </summary>
		readonly bool m_hasVerticalStiffener;

		public VerticalStiffenerDesignInfo(double thickness, double width, double length, Material material, bool hasVerticalStiffener)
		{
			m_thickness = thickness;
			m_width = width;
			m_length = length;
			m_material = material;
			m_hasVerticalStiffener = hasVerticalStiffener;
		}

		public double Thickness { get { return m_thickness; } }
		public double Width { get { return m_width; } }
		public double Length { get { return m_length; } }
		public double fy { get { return m_material.Fy; } }
		public double fu { get { return m_material.Fu; } }
		public double E { get { return m_material.E; } }
		public bool HasVerticalStiffener { get { return m_hasVerticalStiffener; } }
	}
}
