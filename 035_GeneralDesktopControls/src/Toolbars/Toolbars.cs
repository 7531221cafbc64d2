/*
 * Declares a toolbar item's action kind, direct or composed, and its button kind.
 */
using System;
using System.Runtime.Versioning;
using System.Windows;

using Telerik.Windows.Controls;

namespace General.DesktopControls.Toolbars
{
	public enum ItemActionType
	{
		Action,
		Compose
	}

	public enum ItemButtonType
	{
		Button,
		Toggle,
		Group
	}
}
