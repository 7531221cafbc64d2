namespace General.DesktopControls.MatrixToolbar
{
	/// <summary>
	/// A button of the matrix toolbar, as the elements collector yields it.
	/// </summary>
	internal class MatrixBaseItemBind
	{
	}
}
