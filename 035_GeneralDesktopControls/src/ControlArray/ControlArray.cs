/*
 * Declares two handler signatures, one taking PreviewValueChangeEventArgs and one taking
 * ValueChangedEventArgs.
 */
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace General.DesktopControls.ControlArray
{
	public delegate void PreviewDataValueChange(object sender, PreviewValueChangeEventArgs e);
	public delegate void DataValueChanged(object sender, ValueChangedEventArgs e);
}
