/*
 * Checks that a ContentCombo raises ItemChanged with the chosen item and with the index given to
 * its constructor, and stays silent when the same item is selected again.
 */
using General.DesktopControls.ComboSelector;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class ComboSelectorTests
    {
        [Fact]
        public void ChoosingAnEntry_TellsWhichComboChanged_OnlyOnARealChange()
        {
            var combo = new ContentCombo(2);
            var item = new SelectorComboItem("W");
            int calls = 0;
            SelectorComboItem reported = null;
            int reportedIndex = -1;
            combo.ItemChanged += (sender, Item, ComboIndex) => { calls++; reported = Item; reportedIndex = ComboIndex; };

            combo.SelectedItem = item;
            // Same item a second time: no second event, so calls stays 1.
            combo.SelectedItem = item;

            Assert.Equal(1, calls);
            Assert.Same(item, reported);
            Assert.Equal(2, reportedIndex);
        }
    }
}
