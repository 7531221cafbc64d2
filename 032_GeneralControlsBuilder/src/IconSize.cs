/*
 * Icon size choices; Large is the zero member and so the default.
 */
using System.Diagnostics.CodeAnalysis;

namespace General.ControlsBuilder
{
    public enum IconSize
    {
        Large,
        Small,
        Medium
    }
}
