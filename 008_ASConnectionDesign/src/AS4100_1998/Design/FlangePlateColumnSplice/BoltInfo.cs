/*
 * Combines a bolt with its spacings, pitch and minimum pretension for a flange plate column
 * splice. Diameter, grade and area are read from the bolt on each access; the other values are
 * fixed in the constructor.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    public struct BoltInfo
    {
        /// <summary>
        /// Not null-checked, so Diameter, Grade and Area throw NullReferenceException when the
        /// struct is built without a bolt or is default-constructed.
        /// </summary>
        private readonly Bolt m_bolt;
        private readonly double m_transversalSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly double m_groupTransversalSpacing;
        private readonly double m_groupLongitudinalSpacing;
        private readonly double m_pitch;
        private readonly double m_minimumPretension;

        /// <summary>
        /// Arguments run pitch, longitudinal, transversal, group longitudinal, group transversal,
        /// which differs from the field order; all are doubles, so a swapped pair compiles without
        /// error.
        /// </summary>
        public BoltInfo(Bolt bolt, double pitch, double longitudinalBoltSpacing, double transversalBoltSpacing, double groupLongitudinalBoltSpacing, double groupTransversalBoltSpacing, double minimumPretension)
        {
            m_bolt = bolt;
            m_transversalSpacing = transversalBoltSpacing;
            m_longitudinalSpacing = longitudinalBoltSpacing;
            m_groupTransversalSpacing = groupTransversalBoltSpacing;
            m_groupLongitudinalSpacing = groupLongitudinalBoltSpacing;
            m_pitch = pitch;
            m_minimumPretension = minimumPretension;
        }

        public double Diameter
        {
            get { return m_bolt.Diameter; }
        }

        public double Pitch
        {
            get { return m_pitch; }
        }

        public double TransversalSpacing
        {
            get { return m_transversalSpacing; }
        }

        public double LongitudinalSpacing
        {
            get { return m_longitudinalSpacing; }
        }

        public double GroupLongitudinalSpacing
        {
            get { return m_groupLongitudinalSpacing; }
        }

        public double GroupTransversalSpacing
        {
            get { return m_groupTransversalSpacing; }
        }

        public BoltGrade Grade
        {
            get { return m_bolt.Grade; }
        }

        public double Area
        {
            get { return m_bolt.Area; }
        }

        public double MinimumPretension
        {
             get { return m_minimumPretension; }
        }
    }
}
