namespace General.ControlsBuilder.ControlArray
{
    /// <summary>
    /// Edit box that reports its value kind and whether its content is in error.
    /// </summary>
    public interface IEditBoxItem
    {
        EditorDataType EditorDataType { get; }

        bool HasError { get; }
    }
}
