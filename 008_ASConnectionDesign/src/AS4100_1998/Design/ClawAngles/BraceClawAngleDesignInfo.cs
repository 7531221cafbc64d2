/*
 * Holds the brace data used by claw angle checks: hole and slot settings, section shape and sizes,
 * area, longitudinal edge distance, setback and built-up flag. It is a class, so copies share one
 * instance, but the private setters mean only the constructor fills it.
 */
namespace ASConnectionDesign.AS4100_1998.Design.ClawAngles
{
    internal class BraceClawAngleDesignInfo
    {
        public BraceClawAngleDesignInfo(ConnectionDesignFramework.Database.Material material, 
            SteelFrameConnectionElements.HoleTypes holeType, 
            SteelFrameConnectionElements.SlotDirection slotDirection, 
            ConnectionDesignFramework.Database.SectionShapes shape,
            double depth, double flangeThickness, double flangeWidth, double area, double longitudinalEdgeDistance, double setback, bool isBuiltUp)
        {
            // Only the material's yield stress is stored, as a double copied at construction. The
            // Material object itself is not kept, so later reads see this one number.
            MaterialFyn = material.Fy;
            HoleType = holeType;

            SlotDirection = slotDirection;

            Shape = shape;
            Depth = depth;
            FlangeThickness = flangeThickness;
            FlangeWidth = flangeWidth;
            Area = area;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            // Setback and longitudinal edge distance are stored as given, with no range check.
            Setback = setback;
            IsBuiltUp = isBuiltUp;
        }

        public double MaterialFyn { get; private set; }
        public SteelFrameConnectionElements.HoleTypes HoleType { get; private set; }
        public SteelFrameConnectionElements.SlotDirection SlotDirection { get; private set; }
        public double Depth { get; private set; }
        public double FlangeThickness { get; private set; }
        public double FlangeWidth { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double Setback { get; private set; }
        public bool IsBuiltUp { get; private set; }
        public double Area { get; private set; }
        public ConnectionDesignFramework.Database.SectionShapes Shape { get; private set; }
    }
}
