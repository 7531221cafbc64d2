/*
 * Supplies the property items to add for a given dynamic group name.
 */
namespace General.ControlsBuilder.PropertyTree
{
    public delegate PropertyBaseItem[] AddingNewPropertyItemsFunction(string DynamicGroupName);
}
