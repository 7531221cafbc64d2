namespace Bentley.Structural.Units
{
/// <summary>
/// The Global Unit System class
/// </summary>
public class Global : GlobalUnitSystem
    {
    /// <summary>
    /// This adds nothing to GlobalUnitSystem. Its static state is shared with the base class, not
    /// held per instance.
    /// </summary>
    public Global ()
        {
        }
    }
}
