/*
 * Holds one bolt's size, area, pitch, minimum pretension and grade, plus the bolt spacings, for
 * splice plate design. The constructor sets every value; afterwards only TransverseSpacing can be
 * reassigned, and only by code in the same assembly.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    internal struct BoltsSplicePlateDesignInfo
    {
        public BoltsSplicePlateDesignInfo(double diameter, double area, double pitch, double minimumPretension, ConnectionDesignFramework.Database.BoltGrade grade, double longitudinalSapacing, double transversalSpacing)
            : this()
        {
                Diameter = diameter;
                LongitudinalSpacing = longitudinalSapacing;
                TransverseSpacing = transversalSpacing;
                Area =area;
                Pitch = pitch;
                MinimumPretension = minimumPretension;
                Grade = grade;
        }

        public double Diameter { get; private set; }

        public double Area { get; private set; }

        public double LongitudinalSpacing { get; private set; }

        public double Pitch { get; private set; }

        public double MinimumPretension { get; private set; }

        public ConnectionDesignFramework.Database.BoltGrade Grade { get; private set; }

        /// <summary>
        /// As this is a struct, setting this on a copy leaves the original value unchanged.
        /// </summary>
        public double TransverseSpacing { get; internal set; }
    }
}
