/*
 * Bundles the bolt data and bolt spacings that a cap plate design reads into one immutable value.
 * The constructor copies the bolt's diameter, area and grade into fields and also keeps the bolt
 * itself, and the properties return those stored values. Threads is the only property that reads
 * through the stored bolt when it is called rather than returning a copy.
 */
namespace ENConnectionDesign.EN1993_05.Design.CapPlate
{
    using ConnectionDesignFramework.Database;

    public struct BoltDesignInfo
    {
        #region Constructor

        /// <summary>
        /// The two spacings are passed in separately from the bolt, so the bolt's own properties
        /// supply only the diameter, area and grade.
        /// </summary>
        public BoltDesignInfo(Bolt bolt, double transverseSpacing,
            double longitudinalSpacing)
        {
            m_diameter = bolt.Diameter;
            m_area = bolt.Area;
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_grade = bolt.Grade;
            this.m_bolt = bolt;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Connection Design Model Bolt
        /// </summary>
        public Bolt Bolt
        {
            get
            {
                return m_bolt;
            }

        }

        /// <summary>
        /// Bolt Area
        /// </summary>
        public double Area
        {
            get
            {
                return m_area;
            }

        }


        /// <summary>
        /// Connection Design Model Diameter
        /// </summary>
        public double Diameter
        {
            get
            {
                return m_diameter;
            }

        }

        /// <summary>
        /// Connection Design Model transverse Spacing
        /// </summary>
        public double TransverseSpacing
        {

            get
            {
                return m_transverseSpacing;
            }

        }

        /// <summary>
        /// Connection Design Model Longitudinal Spacing
        /// </summary>
        public double LongitudinalSpacing
        {
            get
            {
                return m_longitudinalSpacing;
            }

        }

        /// <summary>
        /// Connection Design Model Bolt Grade
        /// </summary>
        public BoltGrade Grade
        {
            get
            {
                return this.m_grade;
            }

        }

        /// <summary>
        /// Connection Design Model Bolt Threads
        /// </summary>
        public BoltThreads Threads
        {
            // Not copied in the constructor: it is read from the stored bolt on each call, so it
            // reports whatever that bolt holds at that moment.
            get
            {
                return this.m_bolt.Threads;
            }
        }
        #endregion

        //===============Attributes==============//
        #region Attributes
        private readonly double m_diameter;
        /// <summary>
        /// Every field is readonly and set only in the constructor; a default-constructed value
        /// leaves each number at zero and the bolt at its default.
        /// </summary>
        private readonly double m_area;
        private readonly double m_transverseSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly BoltGrade m_grade;
        private readonly Bolt m_bolt;
        #endregion
    }
}
