/*
 * Identifier worksheet column: reports ColumnDataType.Id and links its cells as untyped objects.
 */
using System;

namespace General.ControlsBuilder.Worksheet
{
    public class IdColumnData : ColumnData
    {
			protected override ColumnDataType GetColumnDataType()
			{
				return ColumnDataType.Id;
			}

			public IDynamicPropertyLinker<Object> LinkedData { get; set; }
    }
}
