using System;

namespace General.DesktopControls.PropertyDataEditor
{
	/// <summary>
	/// Raised by a property data editor when elements are selected through it.
	/// </summary>
	public class SelectedElementEventArgs : EventArgs
	{
	}
}
