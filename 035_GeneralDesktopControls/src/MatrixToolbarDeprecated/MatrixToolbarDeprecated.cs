/*
 * Defines what a matrix toolbar item exposes: icon, hint, command, button kind, nested content, a
 * back-button flag, a settable checked state and an action. It also declares an internal callback
 * that returns the items through an out array.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using General.DesktopControls.Toolbars;

namespace General.DesktopControls.MatrixToolbarDeprecated
{
	public interface IMatrixItem
	{
		Object Icon { get; }
		string Hint { get; }
		string Command { get; }
		Boolean IsChecked { get; set; }
		ItemButtonType ButtonType { get; }
		MatrixElements Content { get; }
		Int32 ID { get; }
		Boolean IsBackButton { get; }

		Boolean HasAction();
		void ExecuteAction();
	}

	/// <summary>
	/// It is internal and uses an out array, so each handler must assign Buttons before returning.
	/// </summary>
	internal delegate void MatrixElementsCollectorDelegate(out MatrixItem[] Buttons);
}
