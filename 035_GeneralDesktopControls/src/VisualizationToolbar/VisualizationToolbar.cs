/*
 * Declares a callback that receives a list of CheckItem entries.
 */
using System.Windows;

namespace General.DesktopControls.VisualizationToolbar
{
	public delegate void CollectCheckItemsDelegate(System.Collections.Generic.List<CheckItem> List);
}
