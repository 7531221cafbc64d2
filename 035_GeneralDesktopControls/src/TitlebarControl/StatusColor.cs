/*
 * Lists three status colours plus NA.
 */
using System.Windows;

namespace General.DesktopControls.TitlebarControl
{
	public enum StatusColor
	{
		NA,
		Green,
		Yellow,
		Red
	}
}
