/*
 * Column configuration for Quantity values: fixes the data type to Quantity and keeps a sample
 * value that WorksheetArrayBuilder passes on as the column's QuantityData. The short constructor
 * uses width 0, so the column auto-sizes, with empty help, default justification, writable and no
 * default value.
 */
using Bentley.Structural.Units;

namespace General.ControlsBuilder.Worksheet
{
    public class QuantityColumnConfiguration : ColumnConfiguration
    {
        public QuantityColumnConfiguration(string title, Quantity sampleValue) : this(title, sampleValue, 0, string.Empty, ColumnCellJustification.Default, false, null)
        {
        }

        public QuantityColumnConfiguration(string title, Quantity sampleValue, double width, string help, ColumnCellJustification justification, bool readOnly, object defaultValue) :
            base(title, ColumnDataType.Quantity, width, help, justification, readOnly, defaultValue)
        {
            m_sample = sampleValue;
        }

        public Quantity SampleValue { get { return m_sample; } }

        private Quantity m_sample;
    }
}
