/*
 * Declares the handler signature for selected-range changes, which receives
 * SelectedRangeEventArgs.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Markup;
using General.Core.Drawing;

namespace General.DesktopControls.LegendControls
{
	public delegate void RoutedPropertySelectedRangeChangeEventHandler(object sender, SelectedRangeEventArgs e);
}
