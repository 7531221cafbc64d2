/*
 * Binds a string property to a text cell, passing every read and write straight to the linker and
 * keeping the inherited display, parsing and operation behaviour.
 */
using General.ControlsBuilder;


namespace General.DesktopControls.Worksheet.Columns
{
    internal class StringDataColumn : TextBoxColumn
    {
        readonly IDynamicPropertyLinker<string> m_data;

        internal override object GetDataValue(object Item) { return m_data.GetObjectValue(Item); }
        internal override void SetDataValue(object Item, object Value) { m_data.SetValue(Item, Value); }

        public StringDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<string> linkedData)
            :base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }
    }
}
