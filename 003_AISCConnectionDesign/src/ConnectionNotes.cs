/*
 * Enumerates thirteen design notes. They cover lateral-torsional restraint, tension flange weld
 * size, plate sizing, anchor seismic behaviour in tension and shear, single-plate configuration
 * criteria, the choice of elastic analysis and hollow-section wall slenderness. Members are
 * numbered from zero in order, so new notes belong at the end if stored values must keep their
 * meaning.
 */
namespace AISCConnectionDesign
{
    public enum ConnectionNotes
    {
        SupportedBeamRestrainedAgainstLateralTorcionalBuckling,
        MaximumRecommendedFilletWeldSizeForBeamTensionFlange,
        SuggestionToChangePlateDimensionsOrEnableStrainCompatibility,
        AnchorsOnlyDesignedWithLRFD,
        CJPWeldRequiredForBeamWebToColumnConnectionForSMFSystem,
        DuctileYieldingToControlTheAnchorageTensileSeismicDesign,
        BasePlateIsAssumedToFailInANonDuctileMannerTensile,
        DuctileYieldingToControlTheAnchorageShearSeismicDesign,
        BasePlateIsAssumedToFailInANonDuctileMannerShear,
        SinglePlateDesignedWithExtendedConfigurationCriteria,
        SinglePlateDesignedWithConventionalConfigurationCriteria,
        SuggestionToChangeAnalysisToElastic,
        HollowSectionSupportWallThicknessExceedsSlendernessLimit
    }
}
