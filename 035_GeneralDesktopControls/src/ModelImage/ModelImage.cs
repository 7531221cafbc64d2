/*
 * Declares the image control's interaction modes, the axis a rotation turns about and the ways a
 * selection can change. It also declares the handler signatures for clicks, 3D configuration
 * changes, mouse moves, selection, element removal and rotation changes.
 */
namespace General.DesktopControls.ModelImage
{
	/// <summary>
	/// It is internal, so only this assembly sees which mode the control is in.
	/// </summary>
	internal enum ImageControlStatus
	{
		None,
		Pan,
		Rotate,
		Select
	}

	public enum RotateAbout
	{
		X,
		Y,
		Z
	}

	public enum SelectionMode
	{
		Replace,
		Box,
		InvertBox,
		All,
		Invert
	}

	public delegate void RoutedMouseClickEventHandler(object sender, System.Windows.RoutedEventArgs e);
	public delegate void RoutedPropertyConfiguration3DChangeEventHandler(object sender, Configuration3DEventArgs e);
	public delegate void RoutedPropertyClickEventHandler(object sender, System.Windows.RoutedEventArgs e);
	public delegate void RemoveElementsEventHandler(object sender, System.Windows.RoutedEventArgs e);
	public delegate void RoutedPropertyMouseMoveEventHandler(object sender, MouseMoveEventArgs e);
	public delegate void RoutedPropertySelectEventHandler(object sender, SelectEventArgs e);
	public delegate void RoutedPropertyRotationChangeEventHandler(object sender, ViewMatrixEventArgs e);
}
