/*
 * Holds a bolt and the three spacings that lay out one bolt group of an angle cleat, as one
 * immutable value. The diameter, area, grade and thread pitch are not stored; they are read from
 * the bolt on each access.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;

namespace CSAConnectionDesign.CSAS16_2014.Design.AngleCleat
{
    /// <summary>
    /// The struct only stores the constructor arguments and checks none of them, so a zero or
    /// negative spacing or gage is passed through as given.
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        readonly Bolt m_bolt;
        readonly double m_longitudinalSpacing, m_transverseSpacing, m_gage;

        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing,
            double transverseSpacing, double gage)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_gage = gage;
        }

        public double Gage { get { return m_gage; } }
        public Bolt Bolt { get { return m_bolt; } }
        /// <summary>
        /// These four read through to the stored bolt at each access instead of copying its values
        /// in the constructor.
        /// </summary>
        public double Diameter { get { return m_bolt.Diameter; } }
        public double Area { get { return m_bolt.Area; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public BoltGrade Grade { get { return m_bolt.Grade; } }
        /// <summary>
        /// This is the bolt's thread pitch, which is separate from the longitudinal and transverse
        /// spacings between bolts.
        /// </summary>
        public double PitchOfThread { get { return m_bolt.PitchOfThread; } }
    }
}
