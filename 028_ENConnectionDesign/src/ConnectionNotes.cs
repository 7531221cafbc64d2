/*
 * Connection notes; the default value, zero, is the suggestion, not None.
 */
namespace ENConnectionDesign
{
    public enum ConnectionNotes
    {
        SuggestionToChangePlateDimensionsOrEnableStrainCompatibility,
        None
    }
}
