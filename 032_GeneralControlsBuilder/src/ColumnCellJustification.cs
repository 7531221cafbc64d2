/*
 * Cell alignment used by ColumnIdAttribute; Default, the zero member, applies when nothing is set.
 */
namespace General.ControlsBuilder
{
    public enum ColumnCellJustification
    {
        Default,
        Left,
        Center,
        Right
    }
}
