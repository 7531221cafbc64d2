/*
 * Bit flags in which Bottom is implicitly 1 and Left implicitly 2, so All combines to 15.
 */
using System;

namespace General.ControlsBuilder.PreviewReport
{
    [Flags]
    public enum TableCellBorder
    {        
        None =0,
        Bottom,
        Left,
        Top=4,
        Right=8,
        All=Bottom | Left | Top | Right
    }
}
