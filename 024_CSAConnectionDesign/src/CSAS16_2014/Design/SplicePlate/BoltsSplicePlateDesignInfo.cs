/*
 * Bundles one bolt's diameter, area, pitch, minimum pretension, grade and spacings into a single
 * value for the splice plate design, with no logic beyond storing what the constructor receives.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    internal struct BoltsSplicePlateDesignInfo
    {
        /// <summary>
        /// Arguments map one-to-one onto properties; the two spacings are both doubles at the end,
        /// so swapping them at a call site still compiles.
        /// </summary>
        public BoltsSplicePlateDesignInfo(double diameter, double area, double pitch, double minimumPretension, BoltGrade grade, double longitudinalSapacing, double transversalSpacing)
        {
            Diameter = diameter;
            LongitudinalSpacing = longitudinalSapacing;
            TransverseSpacing = transversalSpacing;
            Area = area;
            Pitch = pitch;
            MinimumPretension = minimumPretension;
            Grade = grade;
        }

        public double Diameter { get; private set; }

        public double Area { get; private set; }

        public double LongitudinalSpacing { get; private set; }
        public double Pitch { get; private set; }
        public double MinimumPretension { get; private set; }
        public BoltGrade Grade { get; private set; }
        /// <summary>
        /// Only this property can be set after construction, from code in the same assembly;
        /// because this is a struct, a change affects only the copy being written.
        /// </summary>
        public double TransverseSpacing { get; internal set; }
    }
}
