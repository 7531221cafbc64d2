/*
 * Builds, in code, a toggle button titled by Title above a popup that holds an auto-column
 * DataGrid over ItemSource. The button's IsChecked and the popup's IsOpen are bound both ways, so
 * the button opens and closes the grid. A click outside also closes it, because StaysOpen is
 * false, and that unchecks the button. Router and Imported are dependency properties that bindings
 * can set.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace General.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Hands a worksheet editor the edits of its rows. No caller reads a member of it yet.
    /// </summary>
    public class WorksheetRouter
    {
    }

    /// <summary>
    /// Worksheet field of the property grid: a button with the title that opens the rows of
    /// ItemSource in a grid below it.
    /// </summary>
    public class WorksheetPopupView : UserControl
    {
        public WorksheetPopupView()
        {
            var button = new ToggleButton();
            // Source = this makes these bindings follow the control's own properties rather than
            // its DataContext.
            button.SetBinding(ContentControl.ContentProperty, new Binding("Title") { Source = this });

            // AutoGenerateColumns makes one column from each public property of the row items.
            var grid = new DataGrid { AutoGenerateColumns = true };
            grid.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ItemSource") { Source = this });

            // A popup's default placement is Bottom, so the grid opens under the button.
            var popup = new Popup { Child = grid, PlacementTarget = button, StaysOpen = false };
            // TwoWay matters: when an outside click closes the popup, false is written back and
            // the button unchecks, so the next click opens it again.
            popup.SetBinding(Popup.IsOpenProperty, new Binding("IsChecked") { Source = button, Mode = BindingMode.TwoWay });

            var panel = new StackPanel();
            panel.Children.Add(button);
            // The popup sits in the panel only to join the visual tree; its content is drawn in
            // its own window and takes no space in the panel.
            panel.Children.Add(popup);
            this.Content = panel;
        }

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(WorksheetPopupView));
        public string Title
        {
            get { return (string)this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        public static readonly DependencyProperty RouterProperty = DependencyProperty.Register("Router", typeof(WorksheetRouter), typeof(WorksheetPopupView));
        public WorksheetRouter Router
        {
            get { return (WorksheetRouter)this.GetValue(RouterProperty); }
            set { this.SetValue(RouterProperty, value); }
        }

        public static readonly DependencyProperty ItemSourceProperty = DependencyProperty.Register("ItemSource", typeof(IEnumerable), typeof(WorksheetPopupView));
        public IEnumerable ItemSource
        {
            get { return (IEnumerable)this.GetValue(ItemSourceProperty); }
            set { this.SetValue(ItemSourceProperty, value); }
        }

        public static readonly DependencyProperty ImportedProperty = DependencyProperty.Register("Imported", typeof(bool), typeof(WorksheetPopupView));
        public bool Imported
        {
            get { return (bool)this.GetValue(ImportedProperty); }
            set { this.SetValue(ImportedProperty, value); }
        }
    }
}
