/*
 * Carries the gusset and supporting-member values that DirectlyWeldedPlateDesign reads, taken out
 * of Material, Weld and Section objects at construction. Both are structs whose properties have
 * private setters, so values stay fixed after the constructor runs.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// In DirectlyWeldedPlateDesign, Length gates the weld, tension and capacity-reporting checks,
    /// and Ry feeds only the brace buckling shear.
    /// </summary>
    public struct DirectlyWeldedGussetPlateDesignInfo
    {
        // -------
        // Methods
        // -------
        public DirectlyWeldedGussetPlateDesignInfo(Material material, Weld weld, double thickness, double length)
        {
            // Only Fy, Fu and Ry are kept from the material, not the Material object itself.
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialRy = material.Ry;
            Weld = weld;
            Thickness = thickness;
            Length = length;
        }

        // ----------
        // Properties
        // ----------
        public double Thickness { get; private set; }
        public double Length { get; private set; }
        public double MaterialFy { get; private set; }
        public double MaterialFu { get; private set; }
        public double MaterialRy { get; private set; }
        public Weld Weld { get; private set; }
    }

    /// <summary>
    /// A default instance has all values zero, which is what DirectlyWeldedPlateDesign holds before
    /// AssignMemberInfo.
    /// </summary>
    public struct DirectlyWeldedMemberDesignInfo
    {
        // -------
        // Methods
        // -------
        public DirectlyWeldedMemberDesignInfo(Material material, Section section,
             double concentratedForceToMemberEndDistance, ConnectedElementType supportElementType, bool isMemberEnd, bool plateStrengthDueToTransvLoad)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            Shape = section.Shape;
            // ThicknessConnectedToGusset and WebThickness both take the section tw, so they are
            // equal for every member built here.
            ThicknessConnectedToGusset = section.tw;
            Width = section.bf;
            Depth = section.d;
            SectionK = section.k;
            GrossArea = section.Area;
            SectionModulusX = section.Sxx;
            SectionModulusY = section.Syy;
            FlangeThickness = section.tf;
            WebThickness = section.tw;
            // Distance, support type and end flag feed the member-end decision in the web checks.
            ConcentratedForceToMemberEndDistance = concentratedForceToMemberEndDistance;
            SupportElementType = supportElementType;
            IsMemberEnd = isMemberEnd;
            PlateStrengthDueToTransvLoad = plateStrengthDueToTransvLoad;
        }

        // ----------
        // Properties
        // ----------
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
        public ConnectionDesignFramework.Database.SectionShapes Shape { get; private set; }
        public double MaterialFy { get; private set; }
        public double MaterialFu { get; private set; }
        public double MaterialE { get; private set; }
    }
}
