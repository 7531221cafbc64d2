/*
 * Holds the bolt properties and spacings that the AISC360 claw-angle checks read: size, area,
 * pitch, pretension data, grade, thread and slip class, and the longitudinal, transverse and group
 * transverse spacings. All values are set once by the constructor. Only TransverseSpacing can be
 * reassigned later, and only from inside this assembly.
 */
using System.Linq;
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.ClawAngles
{
    /// <summary>
    /// Structure with all the necessary data from the bolts relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct BoltsClawAngleDesignInfo
    {
        /// <summary>
        /// The last three doubles are longitudinal, transverse and group transverse spacing, in
        /// that order. Swapping them still compiles, so positional callers must keep this order.
        /// </summary>
        public BoltsClawAngleDesignInfo(double diameter, double area, double pitch, bool isPrestressed, double minimumPretension, BoltGrade grade,
            BoltThreads threads, BoltSlipClass slipClass, double longitudinalSapacing, double transversalSpacing, double groupTransverseSpacing)
        {
            LongitudinalSpacing = longitudinalSapacing;
            TransverseSpacing = transversalSpacing;
            GroupTransverseSpacing = groupTransverseSpacing;
            Diameter = diameter;
            Area = area;
            Pitch = pitch;
            IsPrestressed = isPrestressed;
            Threads = threads;
            SlipClass = slipClass;
            MinimumPretension = minimumPretension;
            Grade = grade;

        }
        public double Diameter { get; private set; }

        /// <summary>
        /// Stored as given; it is not computed from Diameter.
        /// </summary>
        public double Area { get; private set; }
        public double LongitudinalSpacing { get; private set; }

        public double GroupTransverseSpacing { get; private set; }

        public double Pitch { get; private set; }


        public bool IsPrestressed { get; private set; }
        public BoltThreads Threads { get; private set; }
        public BoltSlipClass SlipClass { get; private set; }
        public double MinimumPretension { get; private set; }
        public BoltGrade Grade { get; private set; }
        public double TransverseSpacing { get; internal set; }
    }
}
