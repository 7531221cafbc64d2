namespace SharePointPlugin
{
    /// <summary>The kinds of SharePoint library a product's content can sit in (config "LibraryType").</summary>
    public enum LibraryTypes
    {
        DocumentLibrary,
        AssetLibrary
    }
}
