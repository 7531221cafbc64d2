using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.AngleCleat
{
    /// <summary>
    /// Contains the item describing a bolt group
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_gage;

        /// <summary>
        /// The bolt is stored as given; if it is a null reference, the properties that read through
        /// it fail only when accessed.
        /// </summary>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing, double gage)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_gage = gage;
        }

        /// <summary>
        /// Unlike the spacings, the gage is given no summary; it is kept as passed and not checked
        /// against the spacings.
        /// </summary>
        public double Gage
        {
            get
            {
                return m_gage;
            }
        }

        /// <summary>
        /// Gets the bolt group bolt
        /// </summary>

        public Bolt Bolt
        {
            get
            {
                return m_bolt;
            }
        }

        /// <summary>
        /// Gets the bolt group bolt diameter
        /// </summary>

        public double Diameter
        {
            get
            {
                return m_bolt.Diameter;
            }
        }

        /// <summary>
        /// Gets the bolt group bolt area
        /// </summary>

        public double Area
        {
            get
            {
                return m_bolt.Area;
            }
        }

        /// <summary>
        /// Gets the bolt group longitudinal spacing
        /// </summary>

        public double LongitudinalSpacing
        {
            get
            {
                return m_longitudinalSpacing;
            }
        }

        /// <summary>
        /// Gets the bolt group transverse spacing
        /// </summary>

        public double TransverseSpacing
        {
            get
            {
                return m_transverseSpacing;
            }
        }

        public BoltGrade Grade
        {
            get
            {
                return m_bolt.Grade;
            }
        }

        /// <summary>
        /// Read through from the bolt, so it always matches the bolt's diameter and grade.
        /// </summary>
        public double PitchOfThread
        {
            get
            {
                return m_bolt.PitchOfThread;
            }
        }
    }

}
