// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls.GridView), a commercial library that no
// registry serves here: only the grid view members that part 035's DisplayTable calls. The grid
// holds its columns, sort descriptors and selection and raises the events it is given; it draws
// nothing of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : GridViewDataControl
    {
        public ObservableCollection<object> SortDescriptors { get; } = new ObservableCollection<object>();

        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();

        /// <summary>
        /// None of these events is ever raised here, and setting ItemsSource generates no columns
        /// or rows. The real RadGridView raises them as it builds columns, opens a filter, sorts
        /// and changes selection.
        /// </summary>
        public event EventHandler<GridViewAutoGeneratingColumnEventArgs> AutoGeneratingColumn;
        public event EventHandler<FilterOperatorsLoadingEventArgs> FilterOperatorsLoading;
        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;
        public event EventHandler<GridViewSortingEventArgs> Sorting;
    }

    public enum SortingState
    {
        Ascending,
        Descending,
        None
    }

    public class GridViewColumn : DependencyObject
    {
        public string UniqueName { get; set; }
        public object Header { get; set; }
        public double MinWidth { get; set; }
        public bool IsReadOnly { get; set; }
        public SortingState SortingState { get; set; }
        public bool IsCustomSortingEnabled { get; set; }
        public Style CellStyle { get; set; }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public Binding DataMemberBinding { get; set; }
    }

    public class GridViewSortingEventArgs : CancelEventArgs
    {
        public GridViewColumn Column { get; set; }
        public GridViewDataControl DataControl { get; set; }
        public SortingState OldSortingState { get; set; }
        public SortingState NewSortingState { get; set; }
    }

    public class FilterOperatorsLoadingEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }
        public ICollection<FilterOperator> AvailableOperators { get; } = new List<FilterOperator>();
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewDataControl : Control
    {
        public IEnumerable ItemsSource { get; set; }

        public ObservableCollection<GridViewColumn> Columns { get; } = new ObservableCollection<GridViewColumn>();
    }

    public class GridViewAutoGeneratingColumnEventArgs : CancelEventArgs
    {
        public GridViewColumn Column { get; set; }
        public PropertyDescriptor ItemPropertyInfo { get; set; }
    }

    public class GridViewCell : ContentControl
    {
    }
}

namespace Telerik.Windows.Data
{
    public enum FilterOperator
    {
        IsLessThan,
        IsLessThanOrEqualTo,
        IsEqualTo,
        IsNotEqualTo,
        IsGreaterThanOrEqualTo,
        IsGreaterThan,
        StartsWith,
        EndsWith,
        Contains,
        DoesNotContain,
        IsContainedIn,
        IsNotContainedIn,
        IsNull,
        IsNotNull,
        IsEmpty,
        IsNotEmpty
    }
}
