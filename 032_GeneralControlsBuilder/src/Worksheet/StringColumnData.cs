
/*
 * Text worksheet column: reports ColumnDataType.String and exposes a typed string linker for its
 * cells.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class StringColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.String;
        }

        public IDynamicPropertyLinker<string> LinkedData { get; set; }
    }
}
