namespace ConnectionVisualization
{
    /// <summary>
    /// How the connection pad edits the connection: only view it, edit a template, or edit a
    /// connection already assigned in the host.
    /// </summary>
    public enum ConnectionPadEditMode
    {
        ReadOnly,
        TemplateEdition,
        AssignedConnectionEdition
    }

    /// <summary>
    /// Host callback telling whether a connection name other than the initial one is already taken.
    /// </summary>
    public interface IConnectionNameValidationCallback
    {
        bool Exists(string InitialName, string Name);
    }

    /// <summary>
    /// Host settings for the connection pad window.
    /// </summary>
    public interface IConnectionVisualizationConfiguration
    {
        string ApplicationName { get; }

        string ConnectionName { get; }

        string HtmlFolderPath { get; }

        bool ShowPerspectiveNavigatorButton { get; }

        ConnectionPadEditMode ConnectionPadMode { get; }
    }
}
