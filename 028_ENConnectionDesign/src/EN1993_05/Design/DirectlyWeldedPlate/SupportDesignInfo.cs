/*
 * Carries column and bolted end plate data for the support as a read-only value. The constructor
 * stores the column Section, the two Materials, both thicknesses and the K-brace flag as given.
 * The strength properties read Fy and Fu from the matching Material at each access.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate
{
	/// <summary>
	/// Immutable structure holding support (column and bolted end plate) data.
	/// </summary>
	internal struct SupportDesignInfo
	{
		private readonly double m_flangeThickness;
		private readonly double m_boltedEndPlateThickness;
		private readonly Section m_columnSection;
		private readonly Material m_columnMaterial;
		private readonly Material m_boltedEndPlateMaterial;
		private readonly bool m_isKBrace;

		public SupportDesignInfo(Section columnSection, Material columnMaterial, Material boltedEndPlateMaterial,
			double flangeThickness, double boltedEndPlateThickness, bool isKBrace)
		{
			m_columnSection = columnSection;
			m_columnMaterial = columnMaterial;
			m_boltedEndPlateMaterial = boltedEndPlateMaterial;
			m_flangeThickness = flangeThickness;
			m_boltedEndPlateThickness = boltedEndPlateThickness;
			m_isKBrace = isKBrace;
		}

		public Section ColumnSection
		{
			get
			{
				return m_columnSection;
			}
		}

		/// <summary>
		/// FlangeThickness is its own constructor argument rather than being read from
		/// ColumnSection, so its value is whatever the caller passed.
		/// </summary>
		public double FlangeThickness
		{
			get
			{
				return m_flangeThickness;
			}
		}

		public double BoltedEndPlateThickness
		{
			get
			{
				return m_boltedEndPlateThickness;
			}
		}

		public double ColumnFy
		{
			get
			{
				return m_columnMaterial.Fy;
			}
		}

		public double ColumnFu
		{
			get
			{
				return m_columnMaterial.Fu;
			}
		}

		/// <summary>
		/// The end plate strengths come from a separate Material, so the end plate and column steel
		/// can differ.
		/// </summary>
		public double BoltedEndPlateFy
		{
			get
			{
				return m_boltedEndPlateMaterial.Fy;
			}
		}

		public double BoltedEndPlateFu
		{
			get
			{
				return m_boltedEndPlateMaterial.Fu;
			}
		}

		public bool IsKBrace
		{
			get
			{
				return m_isKBrace;
			}
		}
	}
}
