/*
 * Validates untyped data and returns a ValidationResultInfo describing the outcome.
 */
namespace General.ControlsBuilder
{
    public delegate ValidationResultInfo ValidationAction(object data);
}
