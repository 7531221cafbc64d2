/*
 * Bundles one bolt with its transverse and longitudinal spacing and a flag for bolts on four sides
 * into a read-only value. The bolt's area, diameter, grade and threads are read from the Bolt
 * object each time rather than copied. Every value is fixed at construction, and nothing
 * recalculates it.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Design.EndPlateBS
{
    internal struct BoltDesignInfo
    {
        readonly Bolt m_bolt;
        readonly double m_transverseSpacing;
        readonly double m_longitudinalSpacing;
        readonly bool m_boltsOnFourSides;

        public BoltDesignInfo(Bolt Bolt,
            double transverseSpacing,
            double longitudinalSpacing,
            bool boltsOnFourSides)
        {
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_bolt = Bolt;
            m_boltsOnFourSides = boltsOnFourSides;
        }

        public Bolt Bolt
        {
            get { return m_bolt; }
        }
        /// <summary>
        /// Area, Diameter, Grade and Threads all read the stored Bolt. A default instance has a
        /// null bolt reference, so these getters throw on it, while the spacing getters return zero
        /// and BoltsOnFourSides returns false.
        /// </summary>
        public double Area { get { return m_bolt.Area; } }

        public double Diameter { get { return m_bolt.Diameter; } }

        public double TransverseSpacing
        {
            get
            {
                return m_transverseSpacing;
            }
        }
        public double LongitudinalSpacing
        {
            get
            {
                return m_longitudinalSpacing;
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

        public bool BoltsOnFourSides
        {
            get { return m_boltsOnFourSides; }
        }
    }
}
