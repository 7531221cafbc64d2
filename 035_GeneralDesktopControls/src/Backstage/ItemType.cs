/*
 * Names three kinds of backstage item: home, action and list.
 */
namespace General.DesktopControls.Backstage
{
	public enum ItemType
	{
		HomeType,
		ActionType,
		ListType
	}
}
