using Prism.Events;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Defines the event delegate
    /// </summary>
    /// <param name="VariableId">parameter with int type</param>
    internal delegate void SelectedDxfVariableIdDelegate(int VariableId);
}
