using System.Resources;
using General.Core._Collections.List;
using General.ControlsBuilder.Utility;
using General.DesktopControls._Controller;
using General.DesktopControls._Model;
using General.DesktopControls._Model._Column;

namespace General.DesktopControls.DisplayTable
{
	/// <summary>
	/// None is last, so the default value of this enum is Ascending, not None.
	/// </summary>
	public enum ColumnSortingDirection
	{
		Ascending,
		Descending,
		None
	}
}
