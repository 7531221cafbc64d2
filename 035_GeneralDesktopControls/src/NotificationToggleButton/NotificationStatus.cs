/*
 * Lists notification levels: clear, info, warning and error.
 */
using System.Windows;
using General.DesktopControls.Toolbars;

namespace General.DesktopControls.NotificationToggleButton
{
	public enum NotificationStatus
	{
		Clear,
		Info,
		Warning,
		Error
	}
}
