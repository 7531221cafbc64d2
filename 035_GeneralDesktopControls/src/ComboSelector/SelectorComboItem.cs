using System.Windows;

namespace General.DesktopControls.ComboSelector
{
	/// <summary> One entry of a selector combo. </summary>
	public class SelectorComboItem
	{
		public SelectorComboItem(string Caption)
		{
			this.Caption = Caption;
		}

		public string Caption { get; private set; }

		public override string ToString()
		{
			return Caption;
		}
	}

	/// <summary> Carries the combo entry that was selected. </summary>
	public class SelectedEventArgs : RoutedEventArgs
	{
		public SelectedEventArgs(RoutedEvent RoutedEvent, SelectorComboItem Item)
			: base(RoutedEvent)
		{
			this.Item = Item;
		}

		public SelectorComboItem Item { get; private set; }
	}
}
