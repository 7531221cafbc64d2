/*
 * Holds the display layout of one table column: header text, cell alignment, width, data type and
 * an optional cell formatter. DisplayTableFactory builds one per column, and DisplayTable applies
 * them as it generates grid columns.
 */
using General.ControlsBuilder;
using General.ControlsBuilder.DisplayTable;

namespace General.DesktopControls.DisplayTable
{
    public struct ColumnLayoutConfiguration
    {
        /// <summary>
        /// Chains to this() so the struct is zero-initialized before the auto-property setters run,
        /// as C# structs require.
        /// </summary>
        public ColumnLayoutConfiguration(
            ColumnCellJustification alignment,
            double width,
            string header,
            ColumnDataType dataType,
            DataFormatterDelegate dataFormatter)
            : this()
        {
            Alignment = alignment;
            Width = width;
            Header = header;
            DataFormatter = dataFormatter;
            DataType = dataType;
        }

        public string Header { get; private set; }

        public ColumnCellJustification Alignment { get; private set; }

        public double Width { get; private set; }

        public DataFormatterDelegate DataFormatter { get; private set; }

        public ColumnDataType DataType { get; private set; }
    }
}
