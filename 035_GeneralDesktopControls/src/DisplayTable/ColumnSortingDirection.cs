/*
 * Lists a column's sort states, with None for an unsorted column.
 */
using System.Resources;

namespace General.DesktopControls.DisplayTable
{
	public enum ColumnSortingDirection
	{
		Ascending,
		Descending,
		None
	}
}
