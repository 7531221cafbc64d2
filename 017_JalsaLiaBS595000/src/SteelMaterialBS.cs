/*
 * Lists steel grades with explicit values 0 to 3, Other last, so int casts of each grade stay
 * fixed.
 */
namespace JalsaLia.BS5950_00
{
    public enum SteelMaterialBS
    {
        S275 = 0,
        S355 = 1,
        S460 = 2,
        Other = 3
    }
}
