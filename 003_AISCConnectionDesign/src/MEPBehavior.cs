/*
 * Classifies plate behaviour as thick with no prying, or thin, governed by bolt rupture or plate
 * yielding.
 */
namespace AISCConnectionDesign
{
    public enum MEPBehavior
    {
        ThickControledByNoPryingBoltRupture, 
        ThinControledByBoltRuptureWithPrying,
        ThinControledByPlateYielding
    }
}
