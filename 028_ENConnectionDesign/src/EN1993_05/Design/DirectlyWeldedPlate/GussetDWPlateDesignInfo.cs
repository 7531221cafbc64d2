/*
 * Holds a support plate's thickness, length and Material as a read-only value.
 * DirectlyWeldedPlateDesign uses Length as the weld and net area length along the beam edge, and
 * passes fyn with Thickness to the design code for strengths.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate
{
	internal struct GussetDWPlateDesignInfo
	{
		private readonly double m_thickness;
		private readonly double m_length;
		private readonly Material m_material;

		public GussetDWPlateDesignInfo(Material material, double thickness, double length)
		{
			m_material = material;
			m_thickness = thickness;
			m_length = length;
		}

		/// <summary>
		/// Support plate thickness (in).
		/// </summary>
		public double Thickness
		{
			get
			{
				return m_thickness;
			}
		}

		/// <summary>
		/// Support plate length (in) beam edge.
		/// </summary>
		public double Length
		{
			get
			{
				return m_length;
			}
		}

		public double fyn
		{
			get
			{
				return m_material.Fy;
			}
		}

		public double fun
		{
			get
			{
				return m_material.Fu;
			}
		}
	}
}
