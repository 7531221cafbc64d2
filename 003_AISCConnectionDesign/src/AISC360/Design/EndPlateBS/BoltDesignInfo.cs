using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.EndPlateBS
{
    /// <summary>
    /// Immutable record of one end-plate bolt layout; spacings and the four-sided flag are fixed at
    /// construction.
    /// </summary>
    internal struct BoltDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_transverseSpacing;
        private readonly double m_longitudinalSpacing;
        /// <summary>
        /// When false, bolts are taken as running on two sides only.
        /// </summary>
        private readonly bool m_boltsOnFourSides;

        /// <summary>
        /// The parameter named Bolt shadows the property inside this constructor; it is stored as
        /// passed, without a null check.
        /// </summary>
        public BoltDesignInfo(Bolt Bolt, double transverseSpacing, double longitudinalSpacing, bool boltsOnFourSides)
        {
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_bolt = Bolt;
            m_boltsOnFourSides = boltsOnFourSides;
        }

        /// <summary>
        /// Get the <see cref="Bolt"/> used for a bolt set
        /// </summary>
        public Bolt Bolt => m_bolt;

        /// <summary>
        /// Get the area of a bolt based on its diameter
        /// </summary>
        public double Area => m_bolt.Area;

        /// <summary>
        /// Gets the bolt diameter.
        /// </summary>
        public double Diameter => m_bolt.Diameter;

        /// <summary>
        /// Gets the transverse spacing between bolts.
        /// </summary>
        public double TransverseSpacing => m_transverseSpacing;

        /// <summary>
        /// Gets the longitudinal spacing between bolts.
        /// </summary>
        public double LongitudinalSpacing => m_longitudinalSpacing;

        /// <summary>
        /// Gets the bolt grade.
        /// </summary>
        public BoltGrade Grade => m_bolt.Grade;

        /// <summary>
        /// Gets the bolt thread condition.
        /// </summary>
        public BoltThreads Threads => m_bolt.Threads;

        /// <summary>
        /// Indicates bolt design over four sides of a beam or column.
        /// False if bolts are designed over two sides of a beam.
        /// </summary>
        public bool BoltsOnFourSides => m_boltsOnFourSides;
    }
}
