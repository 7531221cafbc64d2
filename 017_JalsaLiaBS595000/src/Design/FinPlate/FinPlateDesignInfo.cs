/*
 * Holds the fin plate's own inputs as an immutable value: material, edge distances, distances to
 * the beam top edge and girder top, hole and slot settings, connection position and the stiffener
 * flag. Material strengths are read through to the stored material.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
    public struct FinPlateDesignInfo
    {
		#region Data Members

		private readonly double m_verticalEdgeDistance;
		private readonly double m_horizontalEdgeDistance;
		private readonly Material m_material;
		private readonly HoleTypes m_holeType;
		private readonly SlotDirection m_slotDirection;
		private readonly ConnectionPosition m_connectionPosition;
		private readonly double m_distanceBeamTopEdge;
		private readonly double m_distanceTopGirder;		

		/// <summary>
		/// When true, ExtendedFinPlateDesignBS allows a beam inside the support to go on to the
		/// plate width check.
		/// </summary>
		private readonly bool m_stiffenPlate;

		#endregion

		#region Constructor

		/// <summary>
		/// Here lev comes before leh, the reverse of BeamDesignInfo's constructor. Check which
		/// order is being filled when passing these positionally.
		/// </summary>
		public FinPlateDesignInfo(Material material, double lev, double leh,double distTopEdge,
			double distTopGirder, HoleTypes holeType, SlotDirection slotDirection,
			ConnectionPosition connectionPosition, bool stiffenPlate)
		{
			m_material = material;
			m_verticalEdgeDistance = lev;
			m_horizontalEdgeDistance = leh;
			m_distanceBeamTopEdge = distTopEdge;
			m_distanceTopGirder = distTopGirder;
			m_holeType = holeType;
			m_slotDirection = slotDirection;
			m_connectionPosition = connectionPosition;
			m_stiffenPlate = stiffenPlate;
		}

		#endregion

		#region Properties

		public double VerticalEdgeDistance { get { return m_verticalEdgeDistance; } }
		public double HorizontalEdgeDistance { get { return m_horizontalEdgeDistance; } }
		public HoleTypes HoleType { get { return m_holeType; } }
		public SlotDirection SlotDirection { get { return m_slotDirection; } }
		public ConnectionPosition ConnectionPosition { get { return m_connectionPosition; } }
		public double DistanceBeamTopEdge { get { return m_distanceBeamTopEdge; } }
		public double DistanceTopGirder { get { return m_distanceTopGirder; } }
		public bool StiffenPlate { get { return m_stiffenPlate; } }
		/// <summary>
		/// These lowercase getters return the material's Fy, Fu and E at each call.
		/// </summary>
		public double fyn { get { return m_material.Fy; } }
		public double fun { get { return m_material.Fu; } }
		public double E { get { return m_material.E; } }

		#endregion
    }
}
