/*
 * Declares a delegate type that maps one UniversalUnit to another.
 */
namespace Bentley.Structural.Units
    {
    public delegate UniversalUnit ConvertToDelegate (UniversalUnit unit);
    }
