using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// The one tooltip that the editors of a property grid share, shown below the editor whose
    /// value was rejected.
    /// </summary>
    public class EditorTooltipHandler
    {
        private readonly TextBlock mMessage = new TextBlock();
        private readonly Popup mPopup = new Popup { Placement = PlacementMode.Bottom };

        public EditorTooltipHandler()
        {
            this.mPopup.Child = new Border { Child = this.mMessage };
        }

        public void Show(UIElement Target, string Message)
        {
            this.mMessage.Text = Message;
            this.mPopup.PlacementTarget = Target;
            this.mPopup.IsOpen = true;
        }

        public void Hide()
        {
            this.mPopup.IsOpen = false;
        }
    }
}
