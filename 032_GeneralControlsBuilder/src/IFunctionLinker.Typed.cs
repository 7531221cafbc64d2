/*
 * Parameterless function returning TResult. TResult is covariant, so a string linker can be used
 * where an object linker is expected.
 */
namespace General.ControlsBuilder
{
    public interface IFunctionLinker<out TResult>
    {
        TResult Execute();
    }
}
