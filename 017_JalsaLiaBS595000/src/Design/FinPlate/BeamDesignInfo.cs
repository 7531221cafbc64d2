/*
 * Holds the beam-side inputs for a fin plate design in one immutable value. These are the section,
 * the material, skew and slope angles, bolt edge distances, hole and slot settings, girder
 * alignment, distance to the girder top, the inside-support flag and the gap. Every field is
 * readonly and set once in the constructor. Geometry and material getters read through to the
 * stored section and material on each call.
 */
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
    public struct BeamDesignInfo
    {
		#region Data Members

		/// <summary>
		/// Source of every section-geometry getter below (Depth through Iyy, ThickestElement,
		/// SectionShape, SectionName).
		/// </summary>
		private readonly SectionIInfo m_section;
		/// <summary>
		/// Source of the Fyn, Fun and E getters.
		/// </summary>
		private readonly Material m_material;

		private readonly double m_skewAngle;
		private readonly double m_slopeAngle;

		#endregion

		#region Constructor

		/// <summary>
		/// The parameter order differs from the assignment order: leh (horizontal) comes before lev
		/// (vertical). Both are doubles, so swapping them by position still compiles.
		/// </summary>
		public BeamDesignInfo(
			SectionIInfo section,
			Material material,
			double skewAngle,
			double slopeAngle,
			double leh,
			double lev,
			HoleTypes holeType,
			SlotDirection vertSlot, 
			GirderBeamAlignment girderAlignment,
			double distanceTopGirder,
			bool insideSupport,
            double Gap)
		{
			m_section = section;
			m_material = material;
			m_skewAngle = skewAngle;
			m_slopeAngle = slopeAngle;
			m_horizontalEdgeDistance = leh;
			m_verticalEdgeDistance = lev;
			m_holeType = holeType;
			// The vertSlot argument is kept as the beam's slot direction and exposed as
			// SlotDirection.
			m_slotDirection = vertSlot;
			m_girderAlignment = girderAlignment;
			m_distanceTopGirder = distanceTopGirder;
			m_insideSupport = insideSupport;
            m_gap = Gap;
		}

		#endregion

		#region Properties


		/// <summary>
		/// Each getter reads the section on every call. BfBottom, TfBottom, KBottom and SxxBottom
		/// map to the section's abbreviated "Bot" members.
		/// </summary>
		public double Depth { get { return m_section.d; } }
		public double BfTop { get { return m_section.bfTop; } }
		public double BfBottom { get { return m_section.bfBot; } }
		public double TfTop { get { return m_section.tfTop; } }
		public double TfBottom { get { return m_section.tfBot; } }
		public double Tw { get { return m_section.tw; } }
		public double KTop { get { return m_section.kTop; } }
		public double KBottom { get { return m_section.kBot; } }
		public double K1 { get { return m_section.k1; } }
		public double Area { get { return m_section.Area; } }
		public double Ixx { get { return m_section.Ixx; } }
		public double Zxx { get { return m_section.Zxx; } }
		public double SxxTop { get { return m_section.SxxTop; } }
		public double SxxBottom { get { return m_section.SxxBot; } }
		public double Iyy { get { return m_section.Iyy; } }
		/// <summary>
		/// Yield, ultimate strength and modulus come from the material, not the section.
		/// </summary>
		public double Fyn { get { return m_material.Fy; } }
		public double Fun { get { return m_material.Fu; } }
		public double E { get { return m_material.E; } }

		/// <summary>
		/// These fields are declared beside their properties but, like the fields above, are
		/// assigned only in the constructor.
		/// </summary>
		readonly double m_verticalEdgeDistance;
		public double VerticalEdgeDistance { get { return m_verticalEdgeDistance; } }

		readonly double m_horizontalEdgeDistance;
		public double HorizontalEdgeDistance { get { return m_horizontalEdgeDistance; } }

		readonly HoleTypes m_holeType;
		public HoleTypes HoleType { get { return m_holeType; } }

		readonly SlotDirection m_slotDirection;
		public SlotDirection SlotDirection { get { return m_slotDirection; } }

		readonly GirderBeamAlignment m_girderAlignment;
		public GirderBeamAlignment GirderAlignment { get { return m_girderAlignment; } }

		readonly double m_distanceTopGirder;
		public double DistanceTopGirder { get { return m_distanceTopGirder; } }

		/// <summary>
		/// ExtendedFinPlateDesignBS rejects the horizontal edge check when this is true and the fin
		/// plate is not stiffened.
		/// </summary>
		readonly bool m_insideSupport;
		public bool InsideSupport { get { return m_insideSupport; } }

		/// <summary>
		/// Added to plate edge distance and bolt spacing in the extended fin plate width check.
		/// </summary>
		readonly double m_gap;
		public double Gap { get { return m_gap; } }

		public double ThickestElement
		{
			get { return m_section.ThickestElement; }
		}

		public SectionShapes SectionShape { get { return m_section.Shape; } }
		public string SectionName
		{
			get
			{return m_section.Name;}
		}
		#endregion
	}
}
