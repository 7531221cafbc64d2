namespace General.DesktopControls.MatrixToolbarDeprecated
{
	/// <summary>
	/// The items that a matrix item opens (IMatrixItem.Content).
	/// </summary>
	public class MatrixElements
	{
	}

	/// <summary>
	/// A button of the matrix, as the elements collector yields it.
	/// </summary>
	internal class MatrixItem
	{
	}
}
