// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls), a commercial library that no registry
// serves here: only the property grid members that part 035 (General.DesktopControls) calls. The
// grid holds its definitions and selection; it draws nothing of its own.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;

[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadPropertyGrid : Control
    {
        public object Item { get; set; }

        public PropertyDefinitionCollection PropertyDefinitions { get; } = new PropertyDefinitionCollection();

        public PropertyDefinition SelectedPropertyDefinition { get; set; }

        public ObservableCollection<object> SelectedPropertyDefinitions { get; } = new ObservableCollection<object>();

        public PropertyGridCommandProvider CommandProvider { get; set; }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        /// <summary>
        /// The body is empty, so no group is expanded, and SelectionChanged above is never raised.
        /// The real grid expands the named group and raises SelectionChanged when the selected
        /// definitions change.
        /// </summary>
        public void ExpandGroup(string GroupName)
        {
        }
    }

    public class SelectionChangeEventArgs : RoutedEventArgs
    {
        public SelectionChangeEventArgs(IList RemovedItems, IList AddedItems)
        {
            this.RemovedItems = RemovedItems;
            this.AddedItems = AddedItems;
        }

        public IList AddedItems { get; private set; }

        public IList RemovedItems { get; private set; }
    }

    public class PropertyGridCommandProvider
    {
        public PropertyGridCommandProvider(RadPropertyGrid PropertyGrid)
        {
            this.PropertyGrid = PropertyGrid;
        }

        public RadPropertyGrid PropertyGrid { get; private set; }
    }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyDefinition : DependencyObject
    {
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(Visibility), typeof(PropertyDefinition), new PropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(PropertyDefinition));

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public BindingBase Binding { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public int OrderIndex { get; set; }

        public DataTemplate EditorTemplate { get; set; }

        public bool IsSelected { get; set; }
    }

    public class PropertyDefinitionCollection : ObservableCollection<PropertyDefinition>
    {
    }

    public class PropertyGridPresenter : ContentControl
    {
    }

    public class PropertyGridField : ContentControl
    {
    }
}
