/*
 * Checks that ToolbarTreeItemsReflection merges a check property and an action method that share
 * id 5 into one toolbar item, taking the state property name from the one and the action method
 * from the other.
 */
using System.Linq;
using General.DesktopControls.Toolbars;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class ToolbarReflectionTests
    {
        public class GridOwner
        {
            [ToolbarCheckItem(5, "Grid", "Show the grid")]
            public bool ShowGrid { get; set; }

            [ToolbarItem(5, ItemActionType.Action, "Grid", "Show the grid")]
            public void ToggleGrid() { }
        }

        [Fact]
        public void ActionMethod_FillsInTheToggleWithItsId()
        {
            var reader = new ToolbarTreeItemsReflection(new GridOwner());
            // Read fills Collection from the attributes on the owner's members; Single then fails
            // if the two were not merged.
            reader.Read();

            ItemTreeInfo item = reader.Collection.Items.Single();
            Assert.Equal("ShowGrid", item.StatePropertyName);
            Assert.Equal("ToggleGrid", item.ActionMethod.Name);
        }
    }
}
