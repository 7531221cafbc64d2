/*
 * Carries a bolt group's diameter, spacings in two directions, distance to the weld line, grade
 * and prestressed flag as a read-only value for fin plate design. Values are fixed at
 * construction.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
    public struct BoltGroupDesignInfo
    {
		#region Constructors

		/// <summary>
		/// Argument order is distanceToWeldLine before diameter, then longitudinal and transverse
		/// spacing. All four are doubles, so a positional mix-up compiles silently.
		/// </summary>
		public BoltGroupDesignInfo(
			double distanceToWeldLine, 
			double diameter, 
			double longitudinalSapacing,
			double transverseSpacing,
			BoltGrade grade, 
			bool isPrestressed)
		{
			m_diameter = diameter;
			m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;			
			m_distanceToWeldLine = distanceToWeldLine;
			m_grade = grade;
			m_isPrestressed = isPrestressed;
		}

		#endregion

		#region Data Members

		private readonly double m_diameter;
		private readonly double m_longitudinalSpacing;
		/// <summary>
		/// ExtendedFinPlateDesignBS multiplies this by (bolt columns - 1) to get the width taken by
		/// the bolt columns.
		/// </summary>
		private readonly double m_transverseSpacing;
		private readonly double m_distanceToWeldLine;
		private readonly BoltGrade m_grade;

		private readonly bool m_isPrestressed;

		#endregion

		#region Properties

		public double Diameter { get { return m_diameter; } }
		public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        /// <summary>
        /// ExtendedFinPlateDesignBS adds this to the support flange free length to locate the first
        /// bolt line.
        /// </summary>
        public double DistanceToWeldLine { get { return m_distanceToWeldLine; } }
		public BoltGrade Grade { get { return m_grade; } }
		public bool IsPrestressed { get { return m_isPrestressed; } }

		#endregion
    }
}
