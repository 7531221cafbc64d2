using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace NZSConnectionDesign.NZS3404_1997.Design.EndPlate
{
	/// <summary>
	/// Every field is set once in the constructor, and the thickness is the only one that can
	/// change afterwards.
	/// </summary>
	internal struct EndPlateDesignInfo
	{
		private double m_thinckness;
		private readonly double m_length;
		private readonly double m_width;
		private readonly bool m_isFullDepth;
		private readonly double m_verticalEdgeDistance;
		private readonly double m_horizontalEdgeDistance;
		private readonly double m_innerTopBoltBeamFlangeDistance;
		private readonly double m_flushExtensionLength;
		private readonly double m_topEdgeDistanceForTopConnectionPosition;

		private readonly Material m_material;
		private readonly HoleTypes m_holeType;
		private readonly SlotDirection m_slotDirection;
		private readonly ConnectionPosition m_connectionPosition;
		private readonly PlateComponentType m_plateType;
		
		/// <summary>
		/// Each argument is stored as given, with no range or null checks, and tp becomes
		/// Thickness.
		/// </summary>
		public EndPlateDesignInfo
			(
			Material material,
			double tp, 
			double length, 
			double width,
			bool isFullDepth,
			double verticalEdgeDistance,
			double horizontalEdgeDistance,
			double topEdgeDistanceForTopConnectionPosition,
			double innerTopBoltBeamFlangeDistance,
			double flushExtensionLength,
			HoleTypes holeType,
			SlotDirection slotDirection,
			ConnectionPosition connectionPosition, 
			PlateComponentType plateType
			)
		{
			m_material = material;
			m_thinckness = tp;
			m_length = length;
			m_width = width;
			m_isFullDepth = isFullDepth;
			m_verticalEdgeDistance = verticalEdgeDistance;
			m_horizontalEdgeDistance = horizontalEdgeDistance;
			m_topEdgeDistanceForTopConnectionPosition = topEdgeDistanceForTopConnectionPosition;
			m_innerTopBoltBeamFlangeDistance = innerTopBoltBeamFlangeDistance;
			m_flushExtensionLength = flushExtensionLength;
			m_holeType = holeType;
			m_slotDirection = slotDirection;
			m_connectionPosition = connectionPosition;
			m_plateType = plateType;
		}
		
		#region Properties
		/// <summary>
		/// Because this is a struct, setting Thickness on a copy, such as a value returned by
		/// another property, changes only that copy.
		/// </summary>
		public double Thickness
		{
			get => m_thinckness;
			set => m_thinckness = value;
		}

		public double Length => m_length;

		public double Width => m_width;

		public bool IsFullDepth => m_isFullDepth;

		public double VerticalEdgeDistance => m_verticalEdgeDistance;

		public double HorizontalEdgeDistance => m_horizontalEdgeDistance;
		public double TopEdgeDistanceForTopConnectionPosition => m_topEdgeDistanceForTopConnectionPosition;

		public double InnerTopBoltBeamFlangeDistance => m_innerTopBoltBeamFlangeDistance;

		public double FlushExtensionLength => m_flushExtensionLength;

		public HoleTypes HoleType => m_holeType;

		public SlotDirection SlotDirection => m_slotDirection;

		public ConnectionPosition ConnectionPosition => m_connectionPosition;

		/// <summary>
		/// Fyn and Fun read Fy and Fu from the stored Material each time they are accessed.
		/// </summary>
		public double Fyn => m_material.Fy;

		public double Fun => m_material.Fu;

		public PlateComponentType PlateType => m_plateType;
		#endregion
	}

	/// <summary>
	/// Holds plate thickness, beam weld size, bolt gauge and the number of support bolt rows as one
	/// read-only bundle.
	/// </summary>
	internal struct EndPlateOptimizableDesignInfo
	{
		private readonly double m_endPlateThickness;
		private readonly double m_beamWeldSize;
		private readonly int m_supportBoltRows;
		private readonly double m_boltGauge;

		/// <summary>
		/// The argument order puts boltGauge before supportBoltRows, which differs from the field
		/// order, so positional callers must follow this signature.
		/// </summary>
		public EndPlateOptimizableDesignInfo(double endPlateThickness, double beamWeldSize, double boltGauge, int supportBoltRows)
		{
			m_endPlateThickness = endPlateThickness;
			m_beamWeldSize = beamWeldSize;
			m_supportBoltRows = supportBoltRows;
			m_boltGauge = boltGauge;
		}

		public double EndPlateThickness => m_endPlateThickness;

		public double BeamWeldSize => m_beamWeldSize;

		public int SupportBoltRows => m_supportBoltRows;

		public double BoltGauge => m_boltGauge;
	}
	
	internal struct SupportingMemberDesignInfo
	{
		private readonly SectionIInfo m_sectionI;
		private readonly Section m_section;
		private readonly Material m_material;
		
		private readonly double m_LeV;
		private readonly double m_LeH;

		private readonly HoleTypes m_holeType;
		private readonly SlotDirection m_slotDirection;
		
		private readonly bool m_isColumnEnd;

		private double GetBfTop()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.bfTop;
				case SectionShapes.C:
					return m_section.b;
				case SectionShapes.HSS_CIRC:
					return m_section.d;
				default:
					return m_section.Depth;
			}
		}
		private double GetBfBottom()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.bfBot;
				case SectionShapes.C:
					return m_section.b;
				case SectionShapes.HSS_CIRC:
					return m_section.d;
				default:
					return m_section.Depth;
			}
		}
		/// <summary>
		/// C and circular hollow sections take k as 1.5 times T, so T = 10 gives 15, and other
		/// non-I shapes return 0.
		/// </summary>
		private double GetKTop()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.kTop;
				case SectionShapes.C:
				case SectionShapes.HSS_CIRC:
					return 1.5 * m_section.T;
				default:
					return 0;
			}
		}
		private double GetKBottom()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.kBot;
				case SectionShapes.C:
				case SectionShapes.HSS_CIRC:
					return 1.5 * m_section.T;
				default:
					return 0;
			}
		}

		/// <summary>
		/// Flange thickness is T for C and circular hollow sections and 0 for other non-I shapes,
		/// which leaves Depth unreduced in FreeDepthBetweenFillets.
		/// </summary>
		private double GetTfTop()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.tfTop;
				case SectionShapes.C:
					return m_section.T;
				case SectionShapes.HSS_CIRC:
					return m_section.T;
				default:
					return 0;
			}
		}
		private double GetTfBottom()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.tfBot;
				case SectionShapes.C:
					return m_section.T;
				case SectionShapes.HSS_CIRC:
					return m_section.T;
				default:
					return 0;
			}
		}
		/// <summary>
		/// Web thickness is also T for C and circular hollow sections.
		/// </summary>
		private double GetTw()
		{
			switch (m_section.Shape)
			{
				case SectionShapes.I:
					return m_sectionI.tw;
				case SectionShapes.C:
				case SectionShapes.HSS_CIRC:
					return m_section.T;
				default:
					return 0;
			}
		}
		public SupportingMemberDesignInfo
			(Section section, 
			 Material material, 
			 double LeV, 
			 double LeH, 
			 HoleTypes holeType, 
			 SlotDirection slotDirection,
			 BuiltUpIFlangePosition flangePosition,
			 bool isColumnEnd)
		{
			m_section = section;
			// SectionIInfo is built for every shape, but only the I-section branches and IsBuiltUp
			// for non-C, non-circular shapes read from it.
			m_sectionI = new SectionIInfo(section, flangePosition);
			m_material = material;
			m_LeV = LeV;
			m_LeH = LeH;
			m_holeType = holeType;
			m_slotDirection = slotDirection;
			m_isColumnEnd = isColumnEnd;
		}

		public double HorizontalEdgeDistance => m_LeH;

		public double VerticalEdgeDistance => m_LeV;

		public double ThickestElement => m_section.ThickestElement;

		public double Fyn => m_material.Fy;

		public double Fun => m_material.Fu;
		public double Tw => GetTw();
		
		public double Depth => m_section.Depth;
		
		public HoleTypes HoleType => m_holeType;
		public SlotDirection SlotDirection => m_slotDirection;

		public SectionShapes Shape => m_section.Shape;
		public double T => m_section.T;

		/// <summary>
		/// A and B expose the section's Width and Depth directly, without any shape checks.
		/// </summary>
		public double A => m_section.Width;

		public double B => m_section.Depth;

		public double TfTop => GetTfTop();
		public double TfBottom => GetTfBottom();
		
		/// <summary>
		/// Only flange thicknesses are subtracted, so Depth 300 with 12 mm flanges gives 276.
		/// </summary>
		public double FreeDepthBetweenFillets => m_section.Depth - GetTfTop() - GetTfBottom();

		public double RTop => System.Math.Max(0, GetKTop() - GetTfTop());

		public double RBottom => System.Math.Max(0, GetKBottom() - GetTfBottom());

		public double FreeDepth
		{
			get
			{
				if (this.Shape == SectionShapes.HSS_CIRC || this.Shape == SectionShapes.C)
					return m_section.Depth;
				else if (this.Shape == SectionShapes.I)
					return m_section.Depth - m_section.kTop - m_section.kBot;
				else
					throw new System.ArgumentException("Only HSS or I Sections allowed");
			}
		}

		public double Width
		{
			get
			{
				// Every shape other than C or circular hollow takes the flange width matching the
				// chosen flange position, and non-I shapes among these end up with Depth.
				if (this.Shape == SectionShapes.HSS_CIRC || this.Shape == SectionShapes.C)
					return m_section.Width;
				else
				{
					if(m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
						return GetBfTop();
					else
						return GetBfBottom();
				}
			}
		}

		public bool IsColumnEnd => m_isColumnEnd;

		/// <summary>
		/// C and circular hollow sections are never treated as built-up, and every other shape
		/// defers to SectionIInfo.
		/// </summary>
		public bool IsBuiltUp
		{
			get
			{
				if (this.Shape == SectionShapes.HSS_CIRC || this.Shape == SectionShapes.C)
					return false;
				else
					return m_sectionI.IsBuiltUp;
			}
		}
	}
}
