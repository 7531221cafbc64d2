using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.SplicePlates
{
    /// <summary>
    /// The splice plate bolts as the bolt checks read them: size, thread pitch, pretension and grade,
    /// with the spacing along the brace (spaH) and across it (spaV).
    /// </summary>
    internal struct BoltsSplicePlateDesignInfo
    {
        public BoltsSplicePlateDesignInfo(double diameter, double boltArea, double pitchOfThread, double minimumPretension, BoltGrade fy, double spaH, double spaV)
            : this()
        {
            Diameter = diameter;
            Pitch = pitchOfThread;
            MinimumPretension = minimumPretension;
            Grade = fy;
            LongitudinalSpacing = spaH;
            TransverseSpacing = spaV;
        }

        public double Diameter { get; private set; }

        public double Pitch { get; private set; }

        public double MinimumPretension { get; private set; }

        public BoltGrade Grade { get; private set; }

        public double LongitudinalSpacing { get; private set; }

        public double TransverseSpacing { get; private set; }
    }
}
