using System.Windows;
using System.Windows.Controls;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// What the graphic view binds to besides the image: its size and the stage's own control.
    /// </summary>
    interface IModelGraphicViewModel
    {
        double ImageWidth { get; }

        double ImageHeight { get; }

        UserControl CustomControl { get; set; }

        Visibility CustomControlVisibility { get; set; }
    }
}
