/*
 * Bundles the section properties, material values and support conditions of a member for directly
 * welded plate design. The constructor stores the Fy, Fu and E values from the Material along with
 * the geometry and flags, and no setter is reachable afterwards.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate
{
    internal struct MemberDesignInfo
    {
        /// <summary>
        /// Most parameters are doubles in a fixed order, and flange thickness comes before width
        /// here. Callers must keep to this order, because swapped positional arguments still
        /// compile.
        /// </summary>
        public MemberDesignInfo(Material material,
                                SectionShapes shape,
                                double thicknessConnectedToGusset,
                                double flangeThickness,
                                double width,
                                double depth,
                                double sectionK,
                                double grossArea,
                                double sectionModulusX,
                                double sectionModulusY,
                                double webThickness,
                                double concentratedForceToMemberEndDistance,
                                ConnectedElementType supportElementType,
                                bool isMemberEnd,
                                bool plateStrengthDueToTransvLoad)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            Shape = shape;
            ThicknessConnectedToGusset = thicknessConnectedToGusset;
            Width = width;
            Depth = depth;
            SectionK = sectionK;
            GrossArea = grossArea;
            SectionModulusX = sectionModulusX;
            SectionModulusY = sectionModulusY;
            FlangeThickness = flangeThickness;
            WebThickness = webThickness;
            ConcentratedForceToMemberEndDistance = concentratedForceToMemberEndDistance;
            SupportElementType = supportElementType;
            IsMemberEnd = isMemberEnd;
            PlateStrengthDueToTransvLoad = plateStrengthDueToTransvLoad;
        }
        /// <summary>
        /// Each property has a private setter used only by the constructor. A default instance has
        /// every number at zero, both flags false and the enums at their zero value.
        /// </summary>
        public double ThicknessConnectedToGusset { get; private set; }
        public double Width { get; private set; }
        public double Depth { get; private set; }
        public double SectionK { get; private set; }
        public double GrossArea { get; private set; }
        public double SectionModulusX { get; private set; }
        public double SectionModulusY { get; private set; }
        public double FlangeThickness { get; private set; }
        public double WebThickness { get; private set; }
        public double ConcentratedForceToMemberEndDistance { get; private set; }
        public ConnectedElementType SupportElementType { get; private set; }
        public bool IsMemberEnd { get; private set; }
        public bool PlateStrengthDueToTransvLoad { get; private set; }
        public SectionShapes Shape { get; private set; }
        public double MaterialFy { get; private set; }
        public double MaterialFu { get; private set; }
        public double MaterialE { get; private set; }
    }
}
