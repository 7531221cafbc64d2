
/*
 * Boolean worksheet column: reports ColumnDataType.Bool and exposes a typed bool linker for its
 * cells.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class BoolColumnData : ColumnData
    {
			protected override ColumnDataType GetColumnDataType()
			{
				return ColumnDataType.Bool;
			}

			public IDynamicPropertyLinker<bool> LinkedData { get; set; }
    }
}
