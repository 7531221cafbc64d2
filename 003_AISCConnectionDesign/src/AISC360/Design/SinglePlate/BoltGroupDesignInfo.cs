/*
 * Carries the bolt and the two bolt spacings of a single-plate bolt group as one read-only value.
 * Diameter, area, grade and threads are not stored separately; they are read from the held bolt
 * each time they are asked for. The spacings are returned exactly as they were passed in.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using AISCConnectionDesign.AISC360.DesignCode;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// The fields are readonly and only the constructor sets them, so a value never changes after
    /// it is built. A default instance has both spacings at zero.
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        //*============================================================================
        //* Fields
        //*============================================================================
        private readonly Bolt            m_bolt;
        /// <summary>
        /// Filled from the constructor argument longitudinalSapacing, with no check here on its
        /// sign or size.
        /// </summary>
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        //*============================================================================
        //* Constructor
        //*============================================================================
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bolt">Bolt</param>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing)
        {
            // Bolt and spacings are stored as given, with no range check on the spacings.
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
        }
        //*============================================================================
        //* Properties
        //*============================================================================
        /// <summary>
        /// Bolt.
        /// </summary>
        public Bolt Bolt
        {
            get { return m_bolt; }
        }
        /// <summary>
        /// Bolt's diameter.
        /// </summary>
        public double Diameter
        {
            // Read through m_bolt on every access, so it always matches the stored bolt. Area,
            // Grade and Threads work the same way.
            get { return m_bolt.Diameter; }
        }
        /// <summary>
        /// Nominal area
        /// </summary>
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
        /// <summary>
        /// Grade.
        /// </summary>
        public BoltGrade Grade
        {
            get { return m_bolt.Grade; }
        }
        /// <summary>
        /// Threads.
        /// </summary>
        public BoltThreads Threads
        {
            get { return m_bolt.Threads; }
        }
    }
}
