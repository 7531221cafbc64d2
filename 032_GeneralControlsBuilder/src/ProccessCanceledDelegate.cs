/*
 * Argument-less callback; it is the type of the IProgress.OnCancel event.
 */
namespace General.ControlsBuilder
{
    public delegate void ProccessCanceledDelegate();
}
