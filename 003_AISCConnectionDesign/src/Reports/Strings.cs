/*
 * Gives each flange plate capacity check a fixed integer code, covering beam flange checks and top
 * and bottom flange plate checks.
 */
namespace AISCConnectionDesign.Reports
{
    /// <summary>
    /// Capacity names of the flange plate designs (the Name of ReportCapacity), numbered on from
    /// LanguageStrings.ReportsInfo's.
    /// </summary>
    public enum Strings
    {
        /// <summary>
        /// Every value is set explicitly and they run without gaps from 412 to 433 in name order,
        /// so adding a member never renumbers the existing ones.
        /// </summary>
        BeamBottomFlangeBearingStrength = 412,
        BeamBottomFlangeBlockShear = 413,
        BeamBottomFlangeFlexuralStrength = 414,
        BeamTopFlangeBearingStrength = 415,
        BeamTopFlangeBlockShear = 416,
        BeamTopFlangeFlexuralStrength = 417,
        BottomFlangePlateBeamWeldCapacity = 418,
        BottomFlangePlateBearingStrength = 419,
        BottomFlangePlateBlockShear = 420,
        BottomFlangePlateBoltShearStrength = 421,
        BottomFlangePlateCompressionStrength = 422,
        BottomFlangePlateTensileRupture = 423,
        BottomFlangePlateTensileYielding = 424,
        BottomFlangePlateWeldCapacity = 425,
        TopFlangePlateBeamWeldCapacity = 426,
        TopFlangePlateBearingStrength = 427,
        TopFlangePlateBlockShear = 428,
        TopFlangePlateBoltShearStrength = 429,
        TopFlangePlateCompressionStrength = 430,
        TopFlangePlateTensileRupture = 431,
        TopFlangePlateTensileYielding = 432,
        TopFlangePlateWeldCapacity = 433,
    }
}
