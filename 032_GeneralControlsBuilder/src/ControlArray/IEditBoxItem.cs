namespace General.ControlsBuilder.ControlArray
{
    /// <summary>
    /// Edit box that reports its value kind.
    /// </summary>
    public interface IEditBoxItem
    {
        EditorDataType EditorDataType { get; }
    }
}
