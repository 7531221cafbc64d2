/*
 * Checks that QuantityComparator orders quantity cells by magnitude across units, ascending when
 * built with true and descending with false.
 */
using System.Globalization;
using System.Linq;
using Bentley.Structural.Units;
using General.ControlsBuilder.DisplayTable;
using General.DesktopControls.DisplayTable;
using Xunit;

namespace General.DesktopControls.Tests
{
    public class DisplayTableTests
    {
        /// <summary>
        /// Parsed in the invariant culture so the same text gives the same quantity on any machine.
        /// </summary>
        private static QuantityFilterColumn Cell(string Text)
        {
            return new QuantityFilterColumn(Quantity.Parse(Text, Quantity.ParseOptions.None, null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void QuantityColumn_SortsByMagnitudeNotByText()
        {
            // As text, "10 m" would sort before "2 m", so a text comparison fails these asserts.
            QuantityFilterColumn two = Cell("2 m"), ten = Cell("10 m"), half = Cell("500 mm");
            var cells = new[] { two, ten, half };

            // By hand: 500 mm < 2 m < 10 m; descending flips it; equal quantities compare as 0.
            Assert.Equal(new[] { half, two, ten }, cells.OrderBy(c => c, new QuantityComparator(true)));
            Assert.Equal(new[] { ten, two, half }, cells.OrderBy(c => c, new QuantityComparator(false)));
            Assert.Equal(0, new QuantityComparator(false).Compare(Cell("1 m"), Cell("1000 mm")));
        }
    }
}
