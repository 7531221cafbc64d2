using System;

namespace General.Data
{
    public partial class ColumnLink<T>
    {
        /// <summary>
        /// Reads values as overrides without recording undo steps; null cells are skipped. Text
        /// columns pick their conversor from the data, as they may be written quoted or plain.
        /// </summary>
        private void ReadFromDataColumn(IColumnReader reader)
        {
            IConversor conversor = typeof(T) != typeof(string) ? m_conversor : DataColumn<string>.GetConversorForStringColumn(reader);
            foreach (Guid guid in reader.Rows)
            {
                object value = reader.Read(guid, typeof(T), conversor);
                if (value != null)
                    SetValueIn(guid, (T)value);
            }
        }
    }
}
