using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.SplicePlates
{
    /// <summary>
    /// Data required for the bolts design in a connection, but not in bolts database.
    /// </summary>
    internal struct BoltsSplicePlateDesignInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BoltsSplicePlateDesignInfo(double diameter, double area, double pitch, double minimumPretension, BoltGrade grade, double longitudinalSapacing, double transversalSpacing)
        {
            // The parameters run diameter, area, pitch, pretension, grade, longitudinal, then
            // transverse spacing, which differs from the assignment order here; with positional
            // arguments, a swap between the two spacings or between area and pitch still compiles.
            Diameter = diameter;
            LongitudinalSpacing = longitudinalSapacing;
            TransverseSpacing = transversalSpacing;
            Area = area;
            Pitch = pitch;
            MinimumPretension = minimumPretension;
            Grade = grade;
        }

        /// <summary>
        /// Bolt nominal diameter.
        /// </summary>
        public double Diameter { get; private set; }

        /// <summary>
        /// Bolt nominal area.
        /// </summary>
        public double Area { get; private set; }

        /// <summary>
        /// Minimum distance between two bolts, parallel to the connection length.
        /// </summary>
        public double LongitudinalSpacing { get; private set; }

        /// <summary>
        /// Thread pitch for the current bolt.
        /// </summary>
        public double Pitch { get; private set; }

        /// <summary>
        /// Pretension force in bolt.
        /// </summary>
        public double MinimumPretension { get; private set; }

        /// <summary>
        /// Bolt grade.
        /// </summary>
        public BoltGrade Grade { get; private set; }

        /// <summary>
        /// Minimum spacing between two bolts, transverse to the connection axis.
        /// </summary>
        public double TransverseSpacing { get; internal set; }
    }
}
