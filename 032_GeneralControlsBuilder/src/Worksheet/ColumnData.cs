/*
 * Abstract base for built worksheet columns: settable display settings copied from a
 * ColumnConfiguration, plus a data type that each subclass supplies through GetColumnDataType.
 */
namespace General.ControlsBuilder.Worksheet
{
    public abstract class ColumnData
    {
        /// <summary>
        /// WorksheetArrayBuilder sets this to a binding path such as ".[2]" for the third column.
        /// </summary>
        public string PropertyName { get; set; }
        public string Title { get; set; }
        public bool AutoAdjustWidth { get; set; }
        public double Width { get; set; }
        public ColumnCellJustification CellJustification { get; set; }
        public bool Readonly { get; set; }
        public bool IsNullable { get; set; }
        public object DefaultValue { get; set; }
        public string Help { get; set; }
        public ColumnDataType DataType
        {
            get
            {
                return GetColumnDataType();
            }
        }
       
        /// <summary>
        /// A column counts as valid only when its title is neither null nor empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Title);
        }

        public override string ToString()
        {
            return Title;
        }

        protected ColumnData()
        {
        }

        protected abstract ColumnDataType GetColumnDataType();
    }
}
