/*
 * Checks that CheckItemsConverter turns a ToggleMenuItem into an entry whose caption is the item's
 * text and whose IsChecked writes through to the item's bool linker.
 */
using System.Linq;
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;
using General.DesktopControls.ControlArray;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class ControlArrayTests
    {
        /// <summary>
        /// Only holds the value, so the test can read what the entry wrote into it.
        /// </summary>
        private class Linker : IPropertyLinker<bool>
        {
            public bool Value { get; set; }
        }

        [Fact]
        public void CheckListEntry_WritesTheLinkedValue()
        {
            var linker = new Linker();
            var entries = new CheckItemsConverter().GetToggleMenuItems(new[] { new ToggleMenuItem(linker, "Bolts") }).ToArray();

            entries[0].IsChecked = true;

            Assert.Equal("Bolts", entries[0].Caption);
            Assert.True(linker.Value);
        }
    }
}
