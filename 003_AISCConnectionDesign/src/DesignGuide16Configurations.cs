/*
 * Lists flush and extended configurations by bolt arrangement and stiffening; Unknown, value zero,
 * is the default, so an unset field reads as Unknown.
 */
namespace AISCConnectionDesign
{
    public enum DesignGuide16Configurations
    {
        Unknown,
        Flush_2B_Unstiffened,
        Flush_4B_Unstiffened,
        Flush_4B_Stiffened_Between,
        Flush_4B_Stiffened_Inside,
        Flush_6B_Unstiffened,
        Flush_8B_Unstiffened,
        Extended_4B_Unstiffened,
        Extended_4B_Stiffened,
        Extended_Mult_1_2_Unstiffened,
        Extended_Mult_1_3_Unstiffened,
        Extended_Mult_1_3_Stiffened,
        Extended_Mult_1_4_Unstiffened
    }
}
