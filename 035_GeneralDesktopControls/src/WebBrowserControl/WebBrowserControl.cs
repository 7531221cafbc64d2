using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.WebBrowserControl
{
	/// <summary>
	/// Returns bool, unlike DelegateNavigate, which returns nothing.
	/// </summary>
	public delegate bool DelegateNavigating(string Path);
	public delegate void DelegateNavigate(string Path);
}
