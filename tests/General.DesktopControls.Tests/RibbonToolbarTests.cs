using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using General.ControlsBuilder;
using General.ControlsBuilder.Annotations;
using General.ControlsBuilder.RibbonToolbar;
using General.Core;
using General.DesktopControls.RibbonToolbar;
using Xunit;

namespace General.DesktopControls.Tests
{
    /// <summary>
    /// The ribbon description comes from part 032's builder, as the factory's Run receives it. Mono
    /// has no PresentationFramework, so Run itself (the Telerik controls, the bindings) cannot run
    /// here: these tests take the steps of Run that need no WPF, through the factory's own code.
    /// </summary>
    public class RibbonToolbarTests
    {
        [RibbonTab(1, "Home", "H", new[] { "10, Display", "11, Model" })]
        public class DisplayRibbonVM : Notifier
        {
            [Indexing(0)]
            [ToggleButtonItem("Bolts", "Show the bolts")]
            [Icon("Main", "bolts")]
            [RibbonGroupLayout(AssignedGroup = 10, PanelStart = true, ButtonGroupName = "Parts")]
            public bool ShowBolts { get; set; }

            [Indexing(0)]
            [IsEnabled]
            public bool CanShowBolts { get; set; }

            [Indexing(1)]
            [ToggleButtonItem("Grid", "Show the grid")]
            [RibbonCheckbox]
            [RibbonGroupLayout(AssignedGroup = 10)]
            public bool ShowGrid { get; set; }

            [Indexing(2)]
            [ToggleButtonItem("Welds", "Show the welds")]
            [Icon("Main", "welds")]
            [RibbonGroupLayout(AssignedGroup = 10, ButtonGroupName = "Parts")]
            public bool ShowWelds { get; set; }

            [Indexing(3)]
            [ButtonItem("Zoom", "Zoom to fit")]
            [Icon("Main", "zoom")]
            [RibbonGroupLayout(AssignedGroup = 10, PanelStart = true, GapType = "PANEL")]
            public void Zoom() { }

            [Indexing(4)]
            [ButtonItem("Pan", "Pan the view")]
            [Icon("Main", "pan")]
            [RibbonGroupLayout(AssignedGroup = 10)]
            public void Pan() { }

            [Indexing(5)]
            [ButtonItem("Check", "Check the model")]
            [Icon("Main", "check")]
            [RibbonGroupLayout(AssignedGroup = 11)]
            public void Check() { }
        }

        private static RibbonToolbarStructure Describe(DisplayRibbonVM vm)
        {
            var builder = new RibbonToolbarBuilder(vm);
            builder.Read();
            return builder.Structure;
        }

        /// <summary>
        /// The factory's own split of a ribbon group's items into collapsible panels.
        /// </summary>
        private static List<RibbonGroupedItems> CreateGroups(RibbonBaseItem[] items)
        {
            MethodInfo createGroups = typeof(RibbonToolbarFactory).GetMethod("CreateGroups", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return (List<RibbonGroupedItems>)createGroups.Invoke(new RibbonToolbarFactory(null, null), new object[] { items });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static string[][] Panels(RibbonGroupedItems items)
        {
            var constructor = new PanelGroupConstructor();
            constructor.Construct(items);
            return constructor.Panels.Select(p => p.Items.Select(i => i.Caption).ToArray()).ToArray();
        }

        [Fact]
        public void Group_SplitsIntoCollapsiblePanelsAndButtonGroups()
        {
            RibbonTab home = Describe(new DisplayRibbonVM()).Items.Single();

            // Display: Bolts and Zoom start the two collapsible panels; the first asks for no gap
            // type, which the builder reads as a separator, the second for a panel gap.
            List<RibbonGroupedItems> groups = CreateGroups(home.Groups[0].Items);
            Assert.Equal(new[] { GapType.Separator, GapType.Panel }, groups.Select(g => g.GapType).ToArray());

            // Bolts and Welds name the "Parts" button group, so they share one button group where
            // Bolts stands, with Grid after it; Zoom and Pan name none and stand alone.
            Assert.Equal(new[] { new[] { "Bolts", "Welds" }, new[] { "Grid" } }, Panels(groups[0]));
            Assert.Equal(new[] { new[] { "Zoom" }, new[] { "Pan" } }, Panels(groups[1]));

            // Model: Check comes before any panel start, so the description is rejected.
            var ex = Assert.Throws<InvalidOperationException>(() => CreateGroups(home.Groups[1].Items));
            Assert.Contains("Button item", ex.Message);
        }

        [Fact]
        public void Toggle_FollowsTheViewModelBothWays()
        {
            var vm = new DisplayRibbonVM();
            var bolts = (RibbonToggleItem)Describe(vm).Items[0].Groups[0].Items[0];

            // Bound as the factory's CreateToggle binds it.
            var bind = new RibbonToggleItemBind(bolts.CheckedLinker, bolts.IsEnabledLinker);
            bolts.NotifyHandler += bind.NotifyChange;
            int changes = 0;
            bind.PropertyChanged += (sender, e) => changes++;

            vm.ShowBolts = true;
            vm.CanShowBolts = true;
            vm.NotifyChange();
            Assert.Equal(1, changes);
            Assert.True(bind.IsChecked);
            Assert.True(bind.IsEnabled);

            bind.IsChecked = false;
            Assert.False(vm.ShowBolts);
        }
    }
}
