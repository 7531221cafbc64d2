namespace ISConnectionDesign.Design
{
    /// <summary>
    /// Captions for the reference keys that the report lists under other references. No file
    /// gives a caption text for a key, so the key itself is the caption.
    /// </summary>
    public static class OtherReferences
    {
        public static string Caption(string Key)
        {
            return Key;
        }
    }
}
