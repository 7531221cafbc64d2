namespace AISCTrussConnectionDesign.Design
{
    /// <summary>
    /// Captions for the bracketed reference keys that the report lists under other references.
    /// No AISC truss equation carries a keyed work, so every key gets the placeholder text.
    /// </summary>
    public static class OtherReferences
    {
        public static string Caption(string ReferenceKey)
        {
            return "Reference is missing (AISC)";
        }
    }
}
