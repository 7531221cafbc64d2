/*
 * Defines a selector item that may run an action or hold nested items, and a callback that returns
 * the top-level items through an out array.
 */
using System;

namespace General.DesktopControls.TabSelector
{
	public interface ISelectorItem
	{
		object Icon { get; }
		string Caption { get; }
		string Hint { get; }
		string Command { get; }
		Int32 ID { get; }
		ISelectorItem[] Content { get; }

		void ExecuteAction();
		Boolean HasAction();
		Boolean HasContent();
	}

	public delegate void CollectorItemsDelegate(out ISelectorItem[] c);
}
