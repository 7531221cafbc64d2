/*
 * Lists the four kinds of grouped toolbar button: plain, check, radio and combo.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using General.DesktopControls.Toolbars;

namespace General.DesktopControls.GroupedToolbar
{
	public enum ButtonType
	{
		Button,
		Check,
		Radio,
		Combo
	}
}
