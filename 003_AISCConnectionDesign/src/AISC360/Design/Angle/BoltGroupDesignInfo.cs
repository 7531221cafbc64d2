/*
 * An immutable value that bundles one bolt with the grid of a bolt group: row counts and spacings
 * in the longitudinal and transverse directions. Diameter, area, grade and threads are not copied;
 * each get reads them from the stored Bolt.
 */
using ConnectionDesignFramework.Database;
// ReSharper disable ArrangeThisQualifier

namespace AISCConnectionDesign.AISC360.Design.Angle
{
	public struct BoltGroupDesignInfo
	{
		private readonly Bolt    m_bolt;
		private readonly int     m_longitudinalRows;
		private readonly int     m_transversalRows;
		private readonly double  m_longitudinalSpacing;
		private readonly double  m_transverseSpacing;

		/// <summary>
		/// Spacings and row counts are stored as given, with no check for zero or negative values.
		/// </summary>
		public BoltGroupDesignInfo(Bolt bolt, int longitudinalRows, int transversalRows, double longitudinalSpacing, double transverseSpacing)
		{
			m_bolt                = bolt;
			m_longitudinalSpacing = longitudinalSpacing;
			m_transverseSpacing   = transverseSpacing;
			m_longitudinalRows    = longitudinalRows;
			m_transversalRows     = transversalRows;
		}

		public Bolt Bolt
		{
			get
			{
				return m_bolt;
			}
		}
		public double Diameter
		{
			get
			{
				return m_bolt.Diameter;
			}
		}
		public double Area
		{
			get
			{
				return m_bolt.Area;
			}
		}

		public double LongitudinalSpacing
		{
			get
			{
				return m_longitudinalSpacing;
			}
		}

		public double TransverseSpacing
		{
			get
			{
				return m_transverseSpacing;
			}
		}

		public int LongitudinalRows
		{
			get
			{
				return m_longitudinalRows;
			}
		}

		public int TransversalRows 
		{
			get
			{
				return m_transversalRows;
			}
		}
		public BoltGrade Grade
		{
			get
			{
				return m_bolt.Grade;
			}
		}
		public BoltThreads Threads
		{
			get
			{
				return m_bolt.Threads;
			}
		}

		/// <summary>
		/// Rows times columns. For example, 3 longitudinal rows and 2 transversal rows give 6
		/// bolts, and a zero in either count gives 0.
		/// </summary>
		public int TotalBolts
		{
			get
			{
				return m_longitudinalRows * m_transversalRows;
			}
		}
	}
}
