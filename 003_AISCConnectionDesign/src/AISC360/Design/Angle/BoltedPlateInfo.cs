/*
 * An immutable record of one bolted plate or member: edge distances in two directions, hole type
 * and slot direction, thickness, width, length, and yield and tensile strengths. Values are stored
 * exactly as passed, with no validation. This lets builders pass MathEx.INFINITE for a dimension
 * that should not limit the checks, such as the edge distances and width of a beam web.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.Angle
{
	public class BoltedPlateInfo
	{
		private readonly double         m_longitudinalEdgeDistance;
		private readonly double         m_transversalEdgeDistance;
		private readonly HoleTypes      m_holeType;
		private readonly SlotDirection  m_slotDirection;
		private readonly double         m_thickness;
		private readonly double         m_width;
		private readonly double         m_length;
		private readonly double         m_materialFy;
		private readonly double         m_materialFu;

		/// <summary>
		/// The yield strength comes before the tensile strength in the argument list, although the
		/// fields are assigned in the opposite order. Callers must pass Fy and then Fu.
		/// </summary>
		public BoltedPlateInfo(double            longitudinalEdgeDistance,
							   double            transversalEdgeDistance,
							   HoleTypes         holeType,
							   SlotDirection     slotDirection,
							   double            thickness,
							   double            width,
							   double            length,
							   double            materialFy,
							   double            materialFu)
		{
			m_longitudinalEdgeDistance = longitudinalEdgeDistance;
			m_transversalEdgeDistance  = transversalEdgeDistance;
			m_holeType = holeType;
			m_slotDirection            = slotDirection;
			m_thickness                = thickness;
			m_width                    = width;
			m_length                   = length;
			m_materialFu               = materialFu;
			m_materialFy               = materialFy;
		}

		public double LongitudinalEdgeDistance
		{
			get
			{
				return m_longitudinalEdgeDistance;
			}
		}
		public double TransversalEdgeDistance
		{
			get
			{
				return m_transversalEdgeDistance;
			}
		}
		public HoleTypes HoleType
		{
			get
			{
				return m_holeType;
			}
		}
		public SlotDirection SlotDirection
		{
			get
			{
				return m_slotDirection;
			}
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
		public double Length
		{
			get
			{
				return m_length;
			}
		}
		public double MaterialFy
		{
			get
			{
				return m_materialFy;
			}
		}
		public double MaterialFu
		{
			get
			{
				return m_materialFu;
			}
		}
	}
}
