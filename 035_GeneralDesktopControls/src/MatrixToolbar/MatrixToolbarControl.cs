/*
 * Drives the panel from a stack of levels. The level being left is pushed when a group opens and
 * popped when going back. Each change clears the wrap panel and rebuilds it from the shown level's
 * items.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using General.ControlsBuilder.MatrixToolbar;

namespace General.DesktopControls.MatrixToolbar
{
    /// <summary>
    /// Shows one level of matrix buttons at a time. A group opens its own buttons, with a back
    /// button (BackIcon) before them that returns to the level above; a back item does the same.
    /// Buttons run their action and toggles write their linked value; after each button or toggle
    /// click OnClickMethod runs with the item's CommandName.
    /// </summary>
    internal class MatrixToolbarControl : UserControl
    {
        private readonly WrapPanel m_panel = new WrapPanel();
        /// <summary>
        /// Holds the parent levels of the one shown, with the top entry being the level a back
        /// click returns to; an empty stack means the top level is shown.
        /// </summary>
        private readonly Stack<MatrixBaseItemBind[]> m_levels = new Stack<MatrixBaseItemBind[]>();
        private MatrixBaseItemBind[] m_items;

        public MatrixToolbarControl()
        {
            Content = m_panel;
        }

        public ICommand OnClickMethod { get; set; }

        public ImageSource BackIcon { get; set; }

        /// <summary>
        /// Setting the buttons shows them as the top level.
        /// </summary>
        public MatrixBaseItemBind[] Items
        {
            get { return m_items; }
            set
            {
                // Clearing the stack drops any open groups, so a new set of items always starts at
                // the top level without a back button.
                m_items = value;
                m_levels.Clear();
                ShowLevel(value);
            }
        }

        private void ShowLevel(MatrixBaseItemBind[] items)
        {
            m_panel.Children.Clear();
            // The back button comes first and appears only below the top level; it is added even
            // when items is null, so a group with no items still offers a way back.
            if (m_levels.Count > 0)
            {
                var back = new Button { Content = new Image { Source = BackIcon } };
                back.Click += (sender, e) => GoBack();
                m_panel.Children.Add(back);
            }
            if (items == null)
                return;
            foreach (var item in items)
            {
                m_panel.Children.Add(CreateButton(item, items));
            }
        }

        private void GoBack()
        {
            // At the top level a back click does nothing.
            if (m_levels.Count > 0)
            {
                ShowLevel(m_levels.Pop());
            }
        }

        /// <summary>
        /// Level is the array shown when the button was made, and a group pushes it so that going
        /// back redraws exactly that level. For example, opening group G on the top level pushes
        /// the top array and shows G's items after a back button; back pops the array and shows the
        /// top level again.
        /// </summary>
        private ButtonBase CreateButton(MatrixBaseItemBind bind, MatrixBaseItemBind[] level)
        {
            ButtonBase button;
            switch (bind.Item.ButtonType)
            {
                case MatrixItemButtonType.Toggle:
                    var toggleItem = bind.Item as MatrixToogleItem;
                    var toggle = new ToggleButton { IsChecked = toggleItem.LinkedValue.Value };
                    toggle.Click += (sender, e) =>
                    {
                        // IsChecked has already flipped when Click fires, so this writes the new
                        // state before the click method runs.
                        toggleItem.LinkedValue.Value = toggle.IsChecked == true;
                        RunClickMethod(bind.Item);
                    };
                    button = toggle;
                    break;
                case MatrixItemButtonType.Group:
                    button = new Button();
                    button.Click += (sender, e) =>
                    {
                        // Group and back clicks only change the shown level; they never run the
                        // click method.
                        m_levels.Push(level);
                        ShowLevel(bind.Items);
                    };
                    break;
                case MatrixItemButtonType.Back:
                    button = new Button();
                    button.Click += (sender, e) => GoBack();
                    break;
                default:
                    var buttonItem = bind.Item as MatrixButtonItem;
                    button = new Button();
                    button.Click += (sender, e) =>
                    {
                        // The item's action runs only if it exists and its command allows running;
                        // the click method runs either way.
                        if (buttonItem.Action != null && buttonItem.Action.Command.CanExecute(null))
                            buttonItem.Action.Command.Execute(null);
                        RunClickMethod(bind.Item);
                    };
                    break;
            }
            button.Content = new Image { Source = bind.Icon };
            button.ToolTip = bind.Item.Hint;
            return button;
        }

        private void RunClickMethod(MatrixBaseItem item)
        {
            // CommandName is the parameter for both CanExecute and Execute; with no command set, a
            // click only does the item's own work.
            if (OnClickMethod != null && OnClickMethod.CanExecute(item.CommandName))
                OnClickMethod.Execute(item.CommandName);
        }
    }
}
