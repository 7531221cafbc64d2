/*
 * Immutable value that carries one bolt record together with the longitudinal spacing, transverse
 * spacing and gage of its bolt group, so clip-angle design code can read bolt size, area, grade
 * and thread condition from a single struct. The constructor stores the spacings and gage as
 * fields. The other properties are read from the stored bolt.
 */
namespace AISCConnectionDesign.AISC360.Design.ClipAngle
{
	public struct BoltGroupDesignInfo
	{
		private readonly ConnectionDesignFramework.Database.Bolt m_bolt;
		private readonly double m_longitudinalSpacing;
		private readonly double m_transverseSpacing;
		private readonly double m_gage;

		/// <summary>
		/// Stores each argument as given without checking it, so zero or negative spacings and gage
		/// pass through unchanged.
		/// </summary>
		public BoltGroupDesignInfo(ConnectionDesignFramework.Database.Bolt bolt, double longitudinalSapacing, 
								   double transverseSpacing, double gage)
		{
			m_bolt = bolt;
			m_longitudinalSpacing = longitudinalSapacing;
			m_transverseSpacing = transverseSpacing;
			m_gage = gage;
		}

		public double Gage
		{
			get { return m_gage; }
		}

		public ConnectionDesignFramework.Database.Bolt Bolt
		{
			get
			{
				return m_bolt;
			}
		}

		#region public accessors
		/// <summary>
		/// Diameter, Area, Grade and Threads are not held as fields. Each one is looked up on the
		/// stored bolt every time it is read.
		/// </summary>
		public double Diameter
		{
			get { return m_bolt.Diameter; }
		}

		public double Area
		{
			get { return m_bolt.Area; }
		}

		public double LongitudinalSpacing
		{
			get { return m_longitudinalSpacing; }
		}

		public double TransverseSpacing
		{
			get { return m_transverseSpacing; }
		}

		public ConnectionDesignFramework.Database.BoltGrade Grade
		{
			get { return m_bolt.Grade; }
		}

		public ConnectionDesignFramework.Database.BoltThreads Threads
		{
			get { return m_bolt.Threads; }
		}
		#endregion
	}
}
