using System.Linq;

using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace
{
	/// <summary>
	/// Immutable structure holding data required for directly welded brace.
	/// </summary>
	internal struct WeldedBraceDesignInfo
	{
		readonly double m_thickness;
		readonly double m_width;
		readonly Material m_material;
		readonly double m_heelWeldLength;
		readonly double m_toeWeldLength;
		readonly double m_weldSetback;
		readonly SectionShapes m_shape;
		readonly double m_verticalEccentricity;
		readonly double m_weldSize;

		/// <summary>
		/// Hollow and rail sections give a fillet on both sides of the plate; flat and circular
		/// sections, and any shape not listed, give one side.
		/// </summary>
		private bool HasDoubleSideFillet(SectionShapes shape)
		{
			switch (shape)
			{
				case SectionShapes.FlatBar: 
				case SectionShapes.HSS_CIRC: return false;
				case SectionShapes.HSS_RECT:
				case SectionShapes.HSSSquare:
				case SectionShapes.RHSRailSection:
				case SectionShapes.SHSRailSection: return true;
			}

			return false;
		}

		/// <summary>
		/// Creates instance.
		/// </summary>
		public WeldedBraceDesignInfo(Material material, double thickness, double width, double heelWeldLength, double toeWeldLength, double weldSetback, 
			SectionShapes shape, double verticalEccentricity, double weldSize)
		{
			m_material = material;
			m_width = width;
			m_thickness = thickness;
			m_heelWeldLength = heelWeldLength;
			m_toeWeldLength = toeWeldLength;
			m_weldSetback = weldSetback;
			m_shape = shape;
			m_verticalEccentricity = verticalEccentricity;
			m_weldSize = weldSize;
		}

		public double Thickness
		{
			get
			{
				return m_thickness;
			}
		}

		public double Width
		{
			get
			{
				return m_width;
			}
		}

		/// <summary>
		/// Plate total weld length at heel side.
		/// </summary>
		public double HeelWeldLength
		{
			get
			{
				return m_heelWeldLength;
			}
		}

		/// <summary>
		/// Plate total weld length at toe side.
		/// </summary>
		public double ToeWeldLength
		{
			get
			{
				return m_toeWeldLength;
			}
		}

		/// <summary>
		/// Weld distance from plate cuttings.
		/// </summary>
		public double WeldSetback
		{
			get
			{
				return m_weldSetback;
			}
		}

		/// <summary>
		/// True when weld shall be placed on both sides of a plate.
		/// </summary>
		public bool HasWeldFilletBothSides
		{
			get
			{
				return HasDoubleSideFillet(m_shape);
			}
		}

		/// <summary>
		/// Plate steel yield strength.
		/// </summary>
		public double fyn
		{
			get
			{
				return m_material.Fy;
			}
		}

		/// <summary>
		/// Plate steel ultimate stress.
		/// </summary>
		public double fun
		{
			get
			{
				return m_material.Fu;
			}
		}

		/// <summary>
		/// Brace eccenticity.
		/// </summary>
		public double VerticalEccentricity
		{
			get
			{
				return m_verticalEccentricity;
			}
		}

		/// <summary>
		/// Weld size.
		/// </summary>
		public double WeldSize
		{
			get
			{
				return m_weldSize;
			}
		}
	}
}
