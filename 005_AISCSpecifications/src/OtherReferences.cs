namespace AISCSpecifications
{
    /// <summary>
    /// Captions for the bracketed reference keys that the report lists under other references.
    /// No file gives a caption for an AISC key, so every key gets the placeholder text that the
    /// NZS captions give an unknown key.
    /// </summary>
    public static class OtherReferences
    {
        public static string Caption(string ReferenceKey)
        {
            return "Reference is missing (AISC)";
        }
    }
}
