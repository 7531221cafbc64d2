/*
 * Action link that exposes a WPF ICommand plus a call whose ref parameter lets it replace the
 * argument array.
 */
using System.Windows.Input;

namespace General.ControlsBuilder
{
    public interface IMethodLinker
    {
        ICommand Command { get; }
        void ExecuteAction(ref object[] values);
    }
}
