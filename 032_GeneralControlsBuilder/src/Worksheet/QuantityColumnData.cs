/*
 * Quantity worksheet column and its display settings: QuantityData pairs an example Quantity with
 * a flag for showing units, and QuantityColumnData reports ColumnDataType.Quantity and links its
 * cells as Quantity values.
 */
using Bentley.Structural.Units;

namespace General.ControlsBuilder.Worksheet
{
    public struct QuantityData
    {
        public Quantity ExampleValue { get; private set; }
        public bool ShowUnits { get; private set; }

        public QuantityData(Quantity ExampleValue, bool ShowUnits)
        {
            this.ExampleValue = ExampleValue;
            this.ShowUnits = ShowUnits;
        }

        /// <summary>
        /// Units are hidden unless requested; WorksheetArrayBuilder uses this overload.
        /// </summary>
        public QuantityData(Quantity ExampleValue) : this(ExampleValue, false)
        {
        }
    }

    public class QuantityColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Quantity;
        }

        public IDynamicPropertyLinker<Quantity> LinkedData { get; set; }

        public QuantityData QuantityData { get; set; }
    }
}
