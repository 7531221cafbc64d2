/*
 * Holds the beam section values and Material used by the directly welded plate checks as a
 * read-only value. Each number is returned exactly as passed to the constructor. Only fyn and fun
 * are looked up, from the Material's Fy and Fu.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate
{
	/// <summary>
	/// Immutable structure holding beam section data.
	/// </summary>
	internal struct BeamDesignInfo
	{
		private readonly double m_thickness;
		private readonly Material m_material;
		private readonly double m_width;
		private readonly double m_grossArea;
		private readonly double m_depth;
		private readonly double m_sectionK;
		private readonly double m_sectionModulus;
		private readonly SectionShapes m_shape;
		private readonly bool m_isBuiltUp;

		public BeamDesignInfo(Material material, double thickness, double width, double grossArea, double depth,
			double sectionK, double sectionModulus, SectionShapes shape, bool isBuiltUp)
		{
			m_material = material;
			m_thickness = thickness;
			m_width = width;
			m_grossArea = grossArea;
			m_depth = depth;
			m_sectionK = sectionK;
			m_sectionModulus = sectionModulus;
			m_shape = shape;
			m_isBuiltUp = isBuiltUp;
		}

		public double Thickness
		{
			get
			{
				return m_thickness;
			}
		}

		/// <summary>
		/// fyn is the nominal material yield. DirectlyWeldedPlateDesign passes it with Thickness to
		/// the design code's MinimumYieldStrength and TensileStrength to get the strengths it
		/// actually uses.
		/// </summary>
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

		public double Width
		{
			get
			{
				return m_width;
			}
		}

		public double Depth
		{
			get
			{
				return m_depth;
			}
		}

		public double SectionK
		{
			get
			{
				return m_sectionK;
			}
		}

		public double GrossArea
		{
			get
			{
				return m_grossArea;
			}
		}

		public double SectionModulus
		{
			get
			{
				return m_sectionModulus;
			}
		}

		/// <summary>
		/// Shape gates the chord checks in DirectlyWeldedPlateDesign, where only HSSSquare and
		/// HSS_RECT count as hollow sections.
		/// </summary>
		public SectionShapes Shape
		{
			get
			{
				return m_shape;
			}
		}

		public bool IsBuiltUp
		{
			get
			{
				return m_isBuiltUp;
			}
		}
	}
}
