/*
 * Argument-less change callback; it is the type of BackstageStructure.NotifyHandler.
 */
namespace General.ControlsBuilder
{
    public delegate void NotifyChangeHandler();
}
