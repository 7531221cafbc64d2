namespace ConnectionVisualization
{
    /// <summary>
    /// Where the localized help pages of the viewer are found.
    /// </summary>
    public interface IHtmlPathInfo
    {
        string Localized { get; }

        string LocalizedTwoLetters { get; }

        string Default { get; }

        string FolderFromFileName(string FileName);
    }
}
