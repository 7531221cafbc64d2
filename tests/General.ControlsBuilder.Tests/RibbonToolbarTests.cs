/*
 * Checks how RibbonToolbarBuilder reads a view model's annotations into a ribbon structure. Read
 * takes tabs and their groups from RibbonTab attributes on the class. It then places each
 * annotated member, in Indexing order, either in the group its RibbonGroupLayout names or among
 * the quick access items. Structure holds the result, and its linkers call back into the same view
 * model instance.
 */
using System;
using System.Linq;
using General.ControlsBuilder.Annotations;
using General.ControlsBuilder.RibbonToolbar;
using General.Core;
using Xunit;

namespace General.ControlsBuilder.Tests
{
    public class RibbonToolbarTests
    {
        /// <summary>
        /// Each tab gives an ID, a header, a one-letter text and its groups as "ID, Header"
        /// strings. The View tab is declared first so that sorting by ID can be seen.
        /// </summary>
        [RibbonTab(2, "View", "V", new[] { "20, Display" })]
        [RibbonTab(1, "Home", "H", new[] { "10, Design", "11, Model" })]
        public class MainRibbonVM
        {
            // Counts calls of Run, so executing the command can be seen.
            public int Runs;

            [Indexing(0)]
            [ButtonItem("Run", "Run the design")]
            [Icon("Main", "run")]
            [RibbonGroupLayout(AssignedGroup = 10)]
            public void Run() { Runs++; }

            [Indexing(1)]
            [ToggleButtonItem("Grid", "Show the grid")]
            [RibbonCheckbox]
            [RibbonGroupLayout(AssignedGroup = 20)]
            public bool ShowGrid { get; set; }

            // Save names no group and is found through QuickAccessItems.
            [Indexing(2)]
            [ButtonItem("Save", "Save the model")]
            [Icon("Main", "save")]
            [RibbonQuickAccessItem]
            public void Save() { }
        }

        /// <summary>
        /// Assigns group 99, which no tab declares.
        /// </summary>
        public class WrongGroupVM
        {
            [Indexing(0)]
            [ButtonItem("Run", "")]
            [Icon("Main", "run")]
            [RibbonGroupLayout(AssignedGroup = 99)]
            public void Run() { }
        }

        [Fact]
        public void Read_PlacesItemsInTheirTabGroupsAndQuickAccess()
        {
            var source = new MainRibbonVM();
            var builder = new RibbonToolbarBuilder(source);
            builder.Read();
            var structure = builder.Structure;

            // Tabs come out by ascending ID whatever their declaration order.
            Assert.Equal(new[] { "Home", "View" }, structure.Items.Select(t => t.Header).ToArray());
            var home = structure.Items[0];
            Assert.Equal(new[] { "Design", "Model" }, home.Groups.Select(g => g.Header).ToArray());
            var run = (RibbonButtonItem)home.Groups[0].Items.Single();
            Assert.Equal("Run", run.Caption);
            Assert.Empty(home.Groups[1].Items);
            // Executing the button's command calls Run on the source once.
            run.ActionLinker.Command.Execute(null);
            Assert.Equal(1, source.Runs);

            var grid = (RibbonToggleItem)structure.Items[1].Groups[0].Items.Single();
            Assert.True(grid.IsCheckbox);
            // Writing the checked linker sets ShowGrid on the source.
            grid.CheckedLinker.Value = true;
            Assert.True(source.ShowGrid);

            Assert.Equal("Save", structure.QuickAccessItems.Single().Caption);
        }

        [Fact]
        public void Read_ItemInUndeclaredGroup_Throws()
        {
            var builder = new RibbonToolbarBuilder(new WrongGroupVM());
            var ex = Assert.Throws<ArgumentException>(() => builder.Read());
            // The message is matched as the builder writes it, wording included.
            Assert.Contains("\"99\" does not exists", ex.Message);
        }
    }
}
