
/*
 * Integer worksheet column: reports ColumnDataType.Int and exposes a typed int linker for its
 * cells.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class IntColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Int;
        }

        public IDynamicPropertyLinker<int> LinkedData { get; set; }
    }
}
