/*
 * Declares an internal callback that hands back button bindings through an out array of
 * MatrixBaseItemBind.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using General.DesktopControls.GroupedToolbar;
using General.DesktopControls.Toolbars;

namespace General.DesktopControls.MatrixToolbar
{
	internal delegate void MatrixElementsCollectorDelegate(out MatrixBaseItemBind[] Buttons);
}
