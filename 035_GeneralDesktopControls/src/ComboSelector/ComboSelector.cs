using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace General.DesktopControls.ComboSelector
{	
	#region SelectorComboItemChangedDelegate
	/// <summary> List item changed delegate. </summary>
	public delegate void SelectorComboItemChangedDelegate(object Sender, SelectorComboItem Item, Int32 ComboIndex);
	#endregion

	#region RoutedSelectedItemEventHandler
	/// <summary> Commands item changed event handler. </summary>
	public delegate void RoutedSelectedItemEventHandler(object sender, SelectedEventArgs e);
	#endregion
}
