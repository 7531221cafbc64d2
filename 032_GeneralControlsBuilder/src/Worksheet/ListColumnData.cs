
/*
 * List worksheet column: reports ColumnDataType.List, links cells as objects and carries the
 * choices copied from its configuration.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class ListColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.List;
        }

        public IDynamicPropertyLinker<object> LinkedData { get; set; }
        public System.Collections.IEnumerable ValueList { get; set; }
    }
}
