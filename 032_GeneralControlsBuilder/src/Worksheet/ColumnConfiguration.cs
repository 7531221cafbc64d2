/*
 * Describes one worksheet column before it is built: title, data type, width, justification,
 * read-only flag, default value and help text. The two shorter constructors chain to the full one,
 * filling in width 0, empty help, default justification, writable and no default value.
 * WorksheetArrayBuilder reads these properties to create the matching ColumnData object.
 */
namespace General.ControlsBuilder.Worksheet
{
    public class ColumnConfiguration
    {
        public ColumnConfiguration(string title, ColumnDataType dataType) : this(title, dataType, 0, string.Empty)
        {
        }

        public ColumnConfiguration(string title, ColumnDataType dataType, double width, string help) : this( title, dataType, width, help, ColumnCellJustification.Default, false, null)
        {
        }

        public ColumnConfiguration(string title, ColumnDataType dataType, double width, string help, ColumnCellJustification justification, bool readOnly, object defaultValue)
        {
            m_title = title;
            m_dataType = dataType;
            m_width = width;
            m_justification = justification;
            m_readonly = readOnly;
            m_defaultValue = defaultValue;
            m_help = help;
        }

        public string Title { get { return m_title; } }

        public ColumnDataType DataType { get { return m_dataType; } }

        /// <summary>
        /// A width below double.Epsilon, such as the 0 set by the short constructors, means the
        /// column sizes itself; any positive width turns this off.
        /// </summary>
        public bool AutoAdjustWidth { get { return m_width < double.Epsilon; } }

        public double Width { get { return m_width; } }


        public ColumnCellJustification CellJustification { get { return m_justification; } }

        public bool Readonly { get { return m_readonly; } }

        public object DefaultValue { get { return m_defaultValue; } }
        /// <summary>
        /// No constructor sets this, so it stays false until assigned.
        /// </summary>
        public bool IsNullable { get { return m_isNullable; } set { m_isNullable = value; } }

        public string Help { get { return m_help; } }

        public override string ToString()
        {
            return m_title;
        }



        private readonly string m_title;
        private readonly ColumnDataType m_dataType;
        private readonly double m_width;
        private readonly ColumnCellJustification m_justification;
        private readonly bool m_readonly;
        private readonly object m_defaultValue;
        private readonly string m_help;
        private bool m_isNullable;
    }
}
