namespace ENConnectionDesign.EN1993_05.Design.ClawAngles
{
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// The claw angles' bolts: size, grade, the spacing along the angle (spaH), the gage between
    /// the bolt lines (gage) and the first line's gage (startGage). Filled by the truss gusset
    /// builders, read by ClawAnglesDesign.
    /// </summary>
    internal struct BoltsClawAngleDesignInfo
    {
        public BoltsClawAngleDesignInfo(double diameter, double area, double pitch, double minimumPretension, BoltGrade grade,
            double spaH, double gage, double startGage)
        {
            Diameter = diameter;
            Area = area;
            Pitch = pitch;
            MinimumPretension = minimumPretension;
            Grade = grade;
            LongitudinalSpacing = spaH;
            TransverseSpacing = gage;
            GroupTransverseSpacing = startGage;
        }

        public double Diameter { get; private set; }
        public double Area { get; private set; }
        public double Pitch { get; private set; }
        public double MinimumPretension { get; private set; }
        public BoltGrade Grade { get; private set; }
        public double LongitudinalSpacing { get; private set; }
        public double TransverseSpacing { get; private set; }
        public double GroupTransverseSpacing { get; private set; }
    }

    /// <summary>
    /// The claw angle itself: its steel (read once here), holes, edge distances, section shape and
    /// whether its long leg lies over the gusset.
    /// </summary>
    internal struct ClawAngleDesignInfo
    {
        public ClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double lEH, double lEV,
            SectionShapes section, bool longSideOverGusset)
        {
            MaterialFyn = material.Fy;
            E = material.E;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = lEH;
            TransversalEdgeDistance = lEV;
            Shape = section;
            LongLegOverGusset = longSideOverGusset;
        }

        public double MaterialFyn { get; private set; }
        public double E { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
        public SectionShapes Shape { get; private set; }
        public bool LongLegOverGusset { get; private set; }
    }

    /// <summary>
    /// The brace (truss branch) the claw angles grip: its steel, holes, section dimensions, edge
    /// distance and setback.
    /// </summary>
    internal struct BraceClawAngleDesignInfo
    {
        public BraceClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, SectionShapes section,
            double d, double tf, double bf, double area, double lEH, double setback, bool welded)
        {
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Shape = section;
            Depth = d;
            FlangeThickness = tf;
            FlangeWidth = bf;
            Area = area;
            LongitudinalEdgeDistance = lEH;
            Setback = setback;
            IsWelded = welded;
        }

        public double MaterialFyn { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public SectionShapes Shape { get; private set; }
        public double Depth { get; private set; }
        public double FlangeThickness { get; private set; }
        public double FlangeWidth { get; private set; }
        public double Area { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double Setback { get; private set; }
        public bool IsWelded { get; private set; }
    }

    /// <summary>
    /// What the optimizer may change: the angle section and the bolt rows along it.
    /// </summary>
    internal struct ClawAngleOptimizableDesignInfo
    {
        public ClawAngleOptimizableDesignInfo(Section angleSection, int boltRows)
        {
            AngleSection = angleSection;
            BoltRows = boltRows;
        }

        public Section AngleSection { get; private set; }
        public int BoltRows { get; private set; }
    }
}
