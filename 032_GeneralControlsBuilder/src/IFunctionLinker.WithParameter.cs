/*
 * One-argument function link, with P contravariant and TResult covariant.
 */
namespace General.ControlsBuilder
{
    public interface IFunctionLinker<in P, out TResult>
    {
        TResult Execute(P parameter);
    }
}
