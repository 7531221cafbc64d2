namespace ConnectionVisualization
{
    /// <summary>
    /// File formats in which the model image is saved.
    /// </summary>
    public enum FormatImage
    {
        Bmp,
        Jpg,
        Png
    }
}
