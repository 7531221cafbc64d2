namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Common base of the NZS design-load contracts; the shear, moment, column-cap and truss load
    /// contracts derive from it.
    /// </summary>
    public interface IDesignLoads
    {
    }
}
