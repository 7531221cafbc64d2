/*
 * Bolt size designations, listed in ascending order from M8 to M30.
 */
namespace ENConnectionDesign
{    
    /// <summary>
    /// Bolt designations
    /// </summary>
    public enum BoltDesignation
    {
        M8,
        M12,
        M16,
        M20,
        M24,
        M27,
        M30,
       
    }
}
