/*
 * Lists three bolt configurations plus None, which is the zero default.
 */
namespace AISCConnectionDesign
{
    public enum EPSeismicBoltConfiguration
    { 
        None,
        Bolts4E,
        Bolts4ES,
        Bolts8ES
    }
}
