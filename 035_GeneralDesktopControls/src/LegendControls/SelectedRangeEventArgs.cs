using System.Windows;

namespace General.DesktopControls.LegendControls
{
	/// <summary>
	/// Routed arguments of a change of the range selected on a legend.
	/// </summary>
	public class SelectedRangeEventArgs : RoutedEventArgs
	{
	}
}
