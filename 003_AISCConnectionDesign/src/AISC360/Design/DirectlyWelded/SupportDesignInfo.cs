/*
 * Immutable view of the supporting member in a directly welded connection, built from a database
 * section, its material and a flange position. E, Fy and Fu come from the material. Shape, area,
 * section moduli and the HSS dimensions are read from the section itself. The web, flange, k,
 * depth and T values come from a SectionIInfo built in the constructor. The flange position is
 * passed only to that SectionIInfo and is not stored here.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWelded
{
	public struct SupportDesignInfo
	{
		private readonly SectionIInfo m_supportI;
		private readonly ConnectionDesignFramework.Database.Section m_section;
		private readonly ConnectionDesignFramework.Database.Material m_material;

		/// <summary>
		/// The SectionIInfo is built once here, so its I-shape values are fixed at construction. No
		/// check is made on the section's shape before it is built.
		/// </summary>
		public SupportDesignInfo(ConnectionDesignFramework.Database.Section section, BuiltUpIFlangePosition flangePosition, ConnectionDesignFramework.Database.Material material)
		{
			m_section = section;
			m_material = material;
			m_supportI = new SectionIInfo(section, flangePosition);
		}

		public SectionShapes Shape
		{
			get
			{
				return m_section.Shape;
			}
		}

		public ConnectionDesignFramework.Database.Section Section
		{
			get
			{
				return m_section;
			}
		}

		public double E
		{
			get
			{
				return m_material.E;
			}
		}

		public double Fy
		{
			get
			{
				return m_material.Fy;
			}
		}

		public double Fu
		{
			get
			{
				return m_material.Fu;
			}
		}

		public ConnectionDesignFramework.Database.Material Material
		{
			get
			{
				return m_material;
			}
		}

		public double Area
		{
			get
			{
				return m_section.Area;
			}
		}

		public double Sxx
		{
			get
			{
				return m_section.Sxx;
			}
		}

		public double Syy
		{
			get
			{
				return m_section.Syy;
			}
		}

		#region public accessors
		/// <summary>
		/// tw through T are read from the SectionIInfo. The HSS values further down read the raw
		/// section instead, and the comments above them mark which shapes they apply to.
		/// </summary>
		public double tw
		{
			get
			{
				return m_supportI.tw;
			}
		}

		public double bfTop
		{
			get
			{
				return m_supportI.bfTop;
			}
		}

		public double bfBot
		{
			get
			{
				return m_supportI.bfBot;
			}
		}

		public double tfTop
		{
			get
			{
				return m_supportI.tfTop;
			}
		}

		public double tfBot
		{
			get
			{
				return m_supportI.tfBot;
			}
		}

		public double kTop
		{
			get
			{
				return m_supportI.kTop;
			}
		}

		public double kBot
		{
			get
			{
				return m_supportI.kBot;
			}
		}

		public double k1
		{
			get
			{
				return m_supportI.k1;
			}
		}

		/// <summary>
		/// D returns the SectionIInfo's lowercase d. HSSCirDiameter below reads d from the raw
		/// section instead.
		/// </summary>
		public double D
		{
			get
			{
				return m_supportI.d;
			}
		}

		public double T
		{
			get
			{
				return m_supportI.T;
			}
		}

		//for HSS Sections
		public double HSSThickness
		{
			get
			{
				// HSSThickness reads T directly from the section, not the SectionIInfo's T that
				// the T property above returns.
				return m_section.T;
			}
		}

		//for HSS Rect
		public double HSSRectA
		{
			get
			{
				return m_section.a;
			}
		}

		//for HSS Rect
		public double HSSRectB
		{
			get
			{
				return m_section.b;
			}
		}

		//for HSS Circular
		public double HSSCirDiameter
		{
			get
			{
				return m_section.d;
			}
		}
		#endregion
	}
}
