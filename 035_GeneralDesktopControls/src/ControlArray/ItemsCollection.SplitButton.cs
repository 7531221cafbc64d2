/*
 * Builds the visual for a split-button item. It is a toggle showing the item's icon, or its
 * structure title when there is no icon, next to a second button that flips the item's
 * context-open flag and raises SplitButtonOpenContextEvent with the structure. Both are stacked in
 * the item's orientation. Items of any other type return with visual untouched.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// The split button: a toggle for its checked state beside a button that opens its context
    /// (the check list of its structure).
    /// </summary>
    internal partial class ItemsCollection
    {
        partial void CreateSplitButton(BaseItemBind item, ref FrameworkElement visual)
        {
            var splitItem = item as SplitButtonItemBind;
            if (splitItem == null)
                return;

            var toggle = new ToggleButton { IsChecked = splitItem.Checked };
            if (splitItem.Icon != null)
                toggle.Content = new Image { Source = splitItem.Icon };
            else
                toggle.Content = splitItem.Structure.Title;
            toggle.Click += (sender, e) =>
            {
                // Read inside the handler because a ToggleButton has already flipped IsChecked
                // when Click fires, so this is the new state.
                bool isChecked = toggle.IsChecked == true;
                ChangeValue(splitItem, () => splitItem.Checked = isChecked);
            };

            var context = new Button { Content = "\u25B8" };
            context.Click += (sender, e) =>
            {
                splitItem.IsContextOpen = !splitItem.IsContextOpen;
                // Raised on both opening and closing clicks; the sender is the item, so handlers
                // can read its new open state from it.
                SplitButtonOpenContextEvent?.Invoke(splitItem, new SplitButtonOpenContextEventArgs(splitItem.Structure));
            };

            var panel = new StackPanel { Orientation = splitItem.Orientation == General.ControlsBuilder.ControlArray.OrientationType.Horizontal
                                                           ? Orientation.Horizontal : Orientation.Vertical };
            panel.Children.Add(toggle);
            panel.Children.Add(context);
            visual = panel;
        }
    }
}
