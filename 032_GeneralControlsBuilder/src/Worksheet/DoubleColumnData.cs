/*
 * Double-valued worksheet column: reports ColumnDataType.Double and exposes a typed double linker
 * for its cells.
 */
using System;

namespace General.ControlsBuilder.Worksheet
{
    public class DoubleColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Double;
        }
            
        public IDynamicPropertyLinker<double> LinkedData { get; set; }
    }
}
