/*
 * Typed validator that is contravariant in T, so an object validator can be used where a string
 * validator is expected.
 */
namespace General.ControlsBuilder
{
    public delegate ValidationResultInfo ValidationAction<in T>(T data);
}
