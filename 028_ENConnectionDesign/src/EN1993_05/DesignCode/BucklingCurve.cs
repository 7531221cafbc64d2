/*
 * Lists buckling curves; the enum's values run from 0 for a0 to 4 for d.
 */
namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public enum BucklingCurve
    {
        a0, a, b, c, d        
    }
}
