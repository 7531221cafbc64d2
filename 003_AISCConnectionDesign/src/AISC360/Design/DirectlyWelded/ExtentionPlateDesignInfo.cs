/*
 * Immutable description of one extension plate used in directly welded connection design. It holds
 * the plate's location, whether it runs full depth, its thickness, width, length and corner snipe,
 * its material, and how its top flange, bottom flange and web edges are connected. The strength
 * and stiffness values fy, fu and E come from the stored material, so callers do not need to pass
 * the material around separately. The constructor keeps every value exactly as passed and checks
 * none of them.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWelded
{
	public struct ExtentionPlateDesignInfo
	{
		private readonly TransverseStiffenerLocation m_location;
		private readonly bool m_isFullDepth;
		private readonly double m_thickness;
		private readonly double m_width;
		private readonly double m_length;
		private readonly double m_cornerSnipe;
		private readonly ConnectionDesignFramework.Database.Material m_material;
		private readonly ConnectionTypes m_topFlangeConnectionType;
		private readonly ConnectionTypes m_bottomFlangeConnectionType;
		private readonly ConnectionTypes m_webConnectionType;

		/// <summary>
		/// All fields are readonly, so they can be set only here. The three ConnectionTypes
		/// arguments come in the order top flange, bottom flange, web. Because they share one type,
		/// passing them in the wrong order still compiles and silently assigns the wrong connection
		/// to each edge.
		/// </summary>
		public ExtentionPlateDesignInfo(TransverseStiffenerLocation location, bool isFullDepth, double thickness, double width, double length, double cornerSnipe, 
										ConnectionDesignFramework.Database.Material material, 
										ConnectionTypes topFlangeConnectionType, ConnectionTypes bottomFlangeConnectionType, ConnectionTypes webConnectionType)
		{
			m_location = location;
			m_isFullDepth = isFullDepth;
			m_thickness = thickness;
			m_width = width;
			m_length = length;
			m_cornerSnipe = cornerSnipe;
			m_material = material;

			m_topFlangeConnectionType = topFlangeConnectionType;
			m_bottomFlangeConnectionType = bottomFlangeConnectionType;
			m_webConnectionType = webConnectionType;
		}

		#region public properties
		public TransverseStiffenerLocation Location { get { return m_location; } }
		public bool IsFullDepth { get { return m_isFullDepth; } }
		public double Thickness { get { return m_thickness; } }
		public double Width { get { return m_width; } }
		public double Length { get { return m_length; } }
		public double CornerSnipe { get { return m_cornerSnipe; } }

		/// <summary>
		/// fy, fu and E are looked up on the stored material each time they are read rather than
		/// kept as separate fields.
		/// </summary>
		public double fy { get { return m_material.Fy; } }
		public double fu { get { return m_material.Fu; } }
		public double E { get { return m_material.E; } }

		public ConnectionDesignFramework.Database.Material Material { get { return m_material; } }

		/// <summary>
		/// These three values return the connection types in the same top flange, bottom flange and
		/// web order that the constructor took them.
		/// </summary>
		public ConnectionTypes TopFlangeConnectionType { get { return m_topFlangeConnectionType; } }
		public ConnectionTypes BottomFlangeConnectionType { get { return m_bottomFlangeConnectionType; } }
		public ConnectionTypes WebConnectionType { get { return m_webConnectionType; } }
		#endregion
	}
}
