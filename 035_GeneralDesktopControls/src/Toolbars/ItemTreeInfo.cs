/*
 * A toolbar item whose Content, when present, is a nested ItemTreeInfoCollection.
 */
namespace General.DesktopControls.Toolbars
{
  internal class ItemTreeInfo : ItemBaseInfo<ItemTreeInfoCollection>
  { }
}
