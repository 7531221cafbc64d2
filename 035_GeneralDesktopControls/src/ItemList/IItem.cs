/*
 * Defines a list item: numeric ID, icon canvas, three captions, an icon description and a checked
 * flag callers may set.
 */
using System;
using System.Windows.Controls;

namespace General.DesktopControls.ItemList
{
	public interface IItem
	{
		UInt32 ID { get; }
		Canvas Icon { get; }
		string MainCaption { get; }
		string SecondaryCaption { get; }
		string AuxiliarCaption { get; }
		string IconDescription { get; }
		Boolean IsChecked { get; set; }
	}
}
