namespace ConnectionDesignFramework
{
    /// <summary>
    /// Caption of the criterion at Index for the structural type.
    /// </summary>
    public delegate string GetCaptionEvent(string StructuralType, int Index);

    /// <summary>
    /// Values of the next criterion for the structural type, filtered by the values chosen so far.
    /// </summary>
    public delegate string[] GetValuesEvent(string StructuralType, string[] Filters);

    /// <summary>
    /// Number of criteria (combos) that the structural type has.
    /// </summary>
    public delegate int GetComboCountEvent(string StructuralType);

    /// <summary>
    /// Values of the main combo: the structural types.
    /// </summary>
    public delegate string[] GetMainComboValuesEvent();

    /// <summary>
    /// Html page describing the structural type with the chosen values.
    /// </summary>
    public delegate string GetHtmlEvent(string StructuralType, string[] Filters);

    /// <summary>
    /// Host callback that tells whether a connection name is already taken.
    /// </summary>
    public interface IConnectionClassSelectorValidationCallback
    {
        bool Exists(string Name);
    }

    /// <summary>
    /// Host settings for the connection class selector dialog.
    /// </summary>
    public interface IConnectionClassSelectorConfigurationCallback
    {
        string Caption { get; }

        string HtmlSourcePath { get; }

        IConnectionClassSelectorValidationCallback Validation { get; }
    }
}
