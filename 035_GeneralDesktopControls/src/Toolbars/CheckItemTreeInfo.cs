/*
 * A toolbar item whose Content, when present, is a CheckItemGroupInfo.
 */
namespace General.DesktopControls.Toolbars
{
  internal class CheckItemTreeInfo : ItemBaseInfo<CheckItemGroupInfo>
  { }
}
