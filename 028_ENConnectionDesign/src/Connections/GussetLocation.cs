/*
 * Internal to the assembly: a gusset placed upper or lower.
 */
namespace ENConnectionDesign.Connections
{
    internal enum GussetLocation
    {
        Upper,
        Lower
    }
}
