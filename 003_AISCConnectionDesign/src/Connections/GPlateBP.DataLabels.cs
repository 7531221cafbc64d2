namespace AISCConnectionDesign.Connections
{
    public partial class GPlateBP
    {
        /// <summary>
        /// Variable IDs of the design options, braces and column that the view model's first zones name:
        /// each is the ID of the property of that name (the properties' order in GPlateBP.MainPropertiesAndModelData.cs, from 2).
        /// </summary>
        public enum enDataLabel
        {
            dlFriction_BP_Concrete = 13,
            dlConsiderStaggeredBoltsBraceFlangeAndWeb = 14,
            dlConsiderGussetsContributionInPlateDesign = 15,
            dlIncludeGussetWeldInTensileForceCheck = 16,
            dlPlateStrengthDueToTransvLoad = 17,
            dlHoleDeformation = 18,
            dlShearedEdges = 19,
            dlOptimizePlateThickness = 20,
            dlOptimizationPlateMaxThickness = 21,
            dlOptimizationPlateMinThickness = 22,
            dlOptimizationPlateThicknessStep = 23,
            dlOptimizeLongDim = 24,
            dlOptimizationPlateMaxLongDim = 25,
            dlOptimizationPlateMinLongDim = 26,
            dlOptimizeTransvDim = 27,
            dlOptimizationPlateMaxTransvDim = 28,
            dlOptimizationPlateMinTransvDim = 29,
            dlOptimizationPlateDimStep = 30,
            dlOptimizeAnchorsDiameter = 31,
            dlOptimizationMinAnchorEffectiveLength = 32,
            dlConserveDuringOptimization = 33,
            dlBraceAtURFlange = 34,
            dlBraceAtULFlange = 35,
            dlColumnSection = 36,
            dlColumnMaterial = 37,
            dlColumnOrientation = 38,
            dlOppositeStiffenerWeld = 46,
        }
    }
}
