/*
 * Packages the bolt group's size, area, pitch, pretension, grade, threads, slip class and spacings
 * into one value for splice plate design checks. The constructor copies each argument straight
 * into a property without checking it, and private setters keep the values fixed after
 * construction.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public struct BoltsSplicePlateDesignInfo
    {
        /// <summary>
        /// Both spacing arguments come last in the parameter list, after slipClass, although they
        /// are assigned first; positional callers must keep this order, since two swapped doubles
        /// would still compile.
        /// </summary>
        public BoltsSplicePlateDesignInfo(double diameter, double area, double pitch, bool isPrestressed, double minimumPretension, BoltGrade grade, BoltThreads threads, BoltSlipClass slipClass, double longitudinalSapacing, double transversalSpacing)
        {
            LongitudinalSpacing = longitudinalSapacing;
            TransverseSpacing = transversalSpacing;
            Diameter = diameter;
            Area = area;
            Pitch = pitch;
            IsPrestressed = isPrestressed;
            Threads = threads;
            SlipClass = slipClass;
            MinimumPretension = minimumPretension;
            Grade = grade;
        }

        /// <summary>
        /// Diameter of the bolt
        /// </summary>
        public double Diameter { get; private set; }

        /// <summary>
        /// Area of the bolt
        /// </summary>
        public double Area { get; private set; }

        public double LongitudinalSpacing { get; private set; }

        public double Pitch { get; private set; }

        public bool IsPrestressed { get; private set; }

        public BoltThreads Threads { get; private set; }

        public BoltSlipClass SlipClass { get; private set; }

        public double MinimumPretension { get; private set; }

        public BoltGrade Grade { get; private set; }

        public double TransverseSpacing { get; private set; }
    }
}
