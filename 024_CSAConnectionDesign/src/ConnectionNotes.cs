using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign
{
    /// <summary>
    /// Enumeration with the suggestion notes of the connection design
    /// </summary>
    public enum ConnectionNotes
    {
        /// <summary>
        /// Suggested when plate dimensions fail the checks.
        /// </summary>
        SuggestionToChangePlateDimensionsOrEnableStrainCompatibility,
        SuggestionToChangeAnalysisToElastic,
    }

}
