/*
 * Carries bolt data for claw angle checks: size, area, pitch, minimum pretension, grade and three
 * spacings. The constructor's longitudinalSapacing argument fills LongitudinalSpacing.
 */
namespace ASConnectionDesign.AS4100_1998.Design.ClawAngles
{
    internal struct BoltsClawAngleDesignInfo
    {
        /// <summary>
        /// Chaining to this() assigns every auto-property's backing field before the setters run,
        /// which a struct constructor needs.
        /// </summary>
        public BoltsClawAngleDesignInfo(double diameter, double area, 
            double pitch, double minimumPretension, ConnectionDesignFramework.Database.BoltGrade grade, 
            double longitudinalSapacing, double transversalSpacing, double groupTransverseSpacing) : this()
        {
                Diameter = diameter;
                LongitudinalSpacing = longitudinalSapacing;
                TransverseSpacing = transversalSpacing;
                GroupTransverseSpacing = groupTransverseSpacing;
                Area = area;
                Pitch = pitch;
                MinimumPretension = minimumPretension;
                Grade = grade;
        }

        public double Diameter { get; private set; }
        public double Area { get; private set; }
        public double LongitudinalSpacing { get; private set; }
        public double GroupTransverseSpacing { get; private set; }
        public double Pitch { get; private set; }
        public double MinimumPretension { get; private set; }
        public ConnectionDesignFramework.Database.BoltGrade Grade
        {
            get;
            private set;
        }
        /// <summary>
        /// Unlike the other properties, this setter is internal, so code in the same assembly can
        /// change the transverse spacing after construction.
        /// </summary>
        public double TransverseSpacing { get; internal set; }
    }
}
