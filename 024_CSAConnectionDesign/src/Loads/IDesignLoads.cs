namespace CSAConnectionDesign.Loads
{
    /// <summary>
    /// Common base of the CSA design-load contracts; the shear, moment and column-cap load
    /// contracts derive from it.
    /// </summary>
    public interface IDesignLoads
    {
    }
}
