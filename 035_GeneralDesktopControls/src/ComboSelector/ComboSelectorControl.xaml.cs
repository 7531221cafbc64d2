using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.ComboSelector
{
	/// <summary>
	/// The main combo and, under it, the chained combos of the data context (MainComboItems,
	/// CombosSource). A new choice in the main combo raises MainComboSelectionChanged.
	/// </summary>
	public partial class ComboSelectorControl : UserControl
	{
		public static readonly RoutedEvent MainComboSelectionChangedEvent = EventManager.RegisterRoutedEvent
			("MainComboSelectionChanged",
			  RoutingStrategy.Bubble,
			  typeof(RoutedSelectedItemEventHandler),
			  typeof(ComboSelectorControl));

		public event RoutedSelectedItemEventHandler MainComboSelectionChanged
		{
			add { AddHandler(MainComboSelectionChangedEvent, value); }
			remove { RemoveHandler(MainComboSelectionChangedEvent, value); }
		}

		public ComboSelectorControl()
		{
			InitializeComponent();
		}

		private void MainCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var item = MainCombo.SelectedItem as SelectorComboItem;
			if (item == null)
				return;
			RaiseEvent(new SelectedEventArgs(MainComboSelectionChangedEvent, item));
		}
	}
}
