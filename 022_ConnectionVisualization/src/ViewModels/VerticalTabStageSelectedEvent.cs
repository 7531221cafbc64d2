using Prism.Events;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Defines enum of possible Stage values
    /// </summary>
    public enum StageSelected
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit.
        /// </summary>
        _3D,
        /// <summary>
        /// The enum value order gives the underlying integers 0, 1, 2; reordering changes stored or
        /// compared numeric values.
        /// </summary>
        DXF,
        Analysis
    }

    /// <summary>
    /// Defines the event delegate
    /// </summary>
    /// <param name="Stage">parameter with StageSelected type</param>
    internal delegate void VerticalTabStageSelectedDelegate(StageSelected Stage);
}
