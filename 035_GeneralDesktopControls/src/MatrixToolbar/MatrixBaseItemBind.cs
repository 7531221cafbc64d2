using System.Windows.Media;
using General.ControlsBuilder.MatrixToolbar;

namespace General.DesktopControls.MatrixToolbar
{
	/// <summary>
	/// A button of the matrix toolbar, as the elements collector yields it: the builder's item, its
	/// icon loaded from the structure's resources and, for a group, the group's own buttons.
	/// </summary>
	internal class MatrixBaseItemBind
	{
		public MatrixBaseItemBind(MatrixBaseItem item, ImageSource icon, MatrixBaseItemBind[] items)
		{
			Item = item;
			Icon = icon;
			Items = items;
		}

		public MatrixBaseItem Item { get; private set; }

		/// <summary>
		/// Null when the item has no valid icon.
		/// </summary>
		public ImageSource Icon { get; private set; }

		/// <summary>
		/// The group's buttons; null for every other kind of item.
		/// </summary>
		public MatrixBaseItemBind[] Items { get; private set; }
	}
}
