/*
 * Untyped parameterless function link that returns its result boxed as object.
 */
namespace General.ControlsBuilder
{
    public interface IFunctionLinker
    {
        object Execute();
    }
}
