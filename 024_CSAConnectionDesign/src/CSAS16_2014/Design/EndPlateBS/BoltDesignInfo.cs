using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS
{
    /// <summary>
    /// Store information about the bolts used in the design.
    /// </summary>
    internal struct BoltDesignInfo
    {
        #region Fields

        /// <summary>
        /// The dimensions and properties of the bolt.
        /// </summary>
        private readonly Bolt m_bolt;

        /// <summary>
        /// The transverse spacing between bolts for bolt distribution on two sides of the connection.
        /// </summary>
        private readonly double m_transverseSpacing;

        /// <summary>
        /// The longitudinal spacing between bolts.
        /// </summary>
        private readonly double m_longitudinalSpacing;


        /// <summary>
        /// True if the bolts are distributed on four sides of the connection.
        /// </summary>
        private readonly bool m_boltsOnFourSides;


        #endregion

        #region Constructor
        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="Bolt">
        /// The dimensions and properties of the bolt.
        /// </param>
        /// <param name="transverseSpacing">
        /// The transverse spacing between bolts.
        /// </param>
        /// <param name="longitudinalSpacing">
        /// The longitudinal spacing between bolts.
        /// </param>
        /// <param name="boltsOnFourSides">
        /// True if the bolts are distributed on four sides of the connection.
        /// </param>
        public BoltDesignInfo(Bolt Bolt,
                              double transverseSpacing,double longitudinalSpacing,
                              bool boltsOnFourSides)
        {
            // The transverse and longitudinal spacings are stored but never read by the end plate
            // design, which uses the plate pitch instead.
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_bolt = Bolt;
            // This flag decides the bolt count, net area, weld length and resistance formulas for
            // rectangular columns; it has no effect for round columns.
            m_boltsOnFourSides = boltsOnFourSides;
        }

        #endregion

        #region Properties

        public Bolt Bolt
        {
            get { return m_bolt; }
        }

        /// <summary>
        /// The area of the bolt.
        /// </summary>
        /// <value>The area of the bolt.</value>
        public double Area
        {
            get { return m_bolt.Area; }
        }

        /// <summary>
        /// Gets the bolt diameter.
        /// </summary>
        /// <value>
        /// The bolt diameter.
        /// </value>
        public double Diameter
        {
            get { return m_bolt.Diameter; }
        }
        /// <summary>
        /// Gets the transverse spacing of the bolts.
        /// </summary>
        /// <value>The transverse spacing of the bolts.</value>
        public double TransverseSpacing
        {
            get { return m_transverseSpacing; }
        }

        /// <summary>
        /// Gets the longitudinal spacing of the bolts.
        /// </summary>
        /// <value>The longitudinal spacing of the bolts.</value>
        public double LongitudinalSpacing
        {
            get { return m_longitudinalSpacing; }
        }

        /// <summary>
        /// Gets the grade of the bolt.
        /// </summary>
        /// <value>The grade of the bolt.</value>
        public BoltGrade Grade
        {
            get { return m_bolt.Grade; }
        }

        /// <summary>
        /// Gets whether the bolt threads are included in the shear plane of the
        /// bolt group.
        /// </summary>
        /// <value>
        /// True if the threads are included in the shear plane.
        /// </value>
        public BoltThreads Threads
        {
            get { return m_bolt.Threads; }
        }
        /// <summary>
        /// Changes how bolts are counted: two sides use columns only, four sides add the rows.
        /// </summary>
        public bool BoltsOnFourSides
        {
            get { return m_boltsOnFourSides; }
        }
        #endregion
    }
}
