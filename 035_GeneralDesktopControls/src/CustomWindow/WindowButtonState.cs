/*
 * Lists three states for a window button: normal, disabled or none.
 */
using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.CustomWindow
{
	public enum WindowButtonState
	{
		Normal,
		Disabled,
		None
	}
}
