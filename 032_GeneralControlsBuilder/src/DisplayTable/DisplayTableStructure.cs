/*
 * Describes a table for display. ColumnConfiguration holds the settings of each column, and
 * DisplayTableStructure holds the columns, row IDs, cell data and selected-row information. In
 * both types, properties are assigned only in the constructors.
 */
using System;

namespace General.ControlsBuilder.DisplayTable
{
    public struct ColumnConfiguration
    {
        /// <summary>
        /// In C#, a struct constructor must definitely assign all fields before its auto-property
        /// setters may be called; ": this()" meets that rule by zeroing every field first.
        /// </summary>
        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType, string displayUnit, DataFormatterDelegate dataFormatter):this()
        {
            Header = header;
            Alignment = alignment;
            Width = width;
            DataType = dataType;
            DisplayUnit = displayUnit;
            DataFormatter = dataFormatter;
        }

        /// <summary>
        /// Each shorter overload forwards to the full constructor, passing null for DisplayUnit,
        /// DataFormatter or both.
        /// </summary>
        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType, string displayUnit) :
            this(header, alignment, width, dataType, displayUnit, null)
        { }

        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType) :
            this(header, alignment, width, dataType, null, null)
        { }

        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType, DataFormatterDelegate dataFormatter):
            this(header, alignment, width, dataType, null, dataFormatter)
        { }
        
        public string Header { get; private set; }
        public ColumnCellJustification Alignment{ get; private set; }
        public double Width{ get; private set; }
        public ColumnDataType DataType{ get; private set; }
        public string DisplayUnit{ get; private set; }
        public DataFormatterDelegate DataFormatter { get; private set; }
    }
    public class DisplayTableStructure
    {
        public DisplayTableStructure(ColumnConfiguration[] columns, string[] ids, object[,] data, String IDdescription, SelectedRowsID selectedRowsID)
        {
            Columns = columns;
            IDs = ids;
            Data = data;
            this.IDdescription = IDdescription;
            SelectedRowsID = selectedRowsID;
        }

        public object[,] Data { get; private set; }
        public string[] IDs { get; private set; }
        public ColumnConfiguration[] Columns { get; private set; }
        /// <summary>
        /// ColumnCount and RowCount come from Columns and IDs, not from Data, so they throw if
        /// those arrays are null and never check Data's bounds; for example, three IDs give
        /// RowCount 3 whatever the size of Data.
        /// </summary>
        public int ColumnCount { get { return Columns.Length; } }
        public int RowCount { get { return IDs.Length; } }
        public string IDdescription { get; private set; }
        public SelectedRowsID SelectedRowsID { get; private set; }
    }
}
