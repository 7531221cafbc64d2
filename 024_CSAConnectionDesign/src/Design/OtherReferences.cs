namespace CSAConnectionDesign.Design
{
    /// <summary>
    /// Captions for the bracketed reference keys that the report lists under other references.
    /// The CSA equations cite clauses rather than keyed works, so no key has a caption of its own
    /// and every key gets the placeholder text.
    /// </summary>
    public static class OtherReferences
    {
        public static string Caption(string ReferenceKey)
        {
            return "Reference is missing (CSA)";
        }
    }
}
