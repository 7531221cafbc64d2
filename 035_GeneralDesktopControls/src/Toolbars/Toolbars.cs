using System;
using System.Runtime.Versioning;
using System.Windows;

using General.ControlsBuilder.Serializer;
using General.ControlsBuilder.Utility;
using Telerik.Windows.Controls;

namespace General.DesktopControls.Toolbars
{
	public enum ItemActionType
	{
		Action,
		Compose
	}

	/// <summary>
	/// Button is member zero and so the default button type.
	/// </summary>
	public enum ItemButtonType
	{
		Button,
		Toggle,
		Group
	}
}
