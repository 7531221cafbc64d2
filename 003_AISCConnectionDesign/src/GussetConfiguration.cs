/*
 * Lists the Corner, Y and K configurations; Corner, value zero, is the default.
 */
namespace AISCConnectionDesign
{
    public enum GussetConfiguration
    { 
        Corner,
        Y,
        K
    }
}
