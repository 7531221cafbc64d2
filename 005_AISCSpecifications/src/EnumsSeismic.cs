/*
 * Enumerations used for seismic connection and frame choices. Each starts at zero, so its first
 * member is the default.
 */
namespace AISCSpecifications
{
    public enum EEPDesignGuide16Configurations
    {
        Unknown,
        Flush_2B_Unstiffened,
        Flush_4B_Unstiffened,
        Flush_4B_Stiffened_Between,
        Flush_4B_Stiffened_Inside,
        Extended_4B_Unstiffened,
        Extended_4B_Stiffened,
        Extended_Mult_1_2_Unstiffened,
        Extended_Mult_1_3_Unstiffened,
        Extended_Mult_1_3_Stiffened
    };

    public enum EEPSeismicBoltConfiguration
    {
        None,
        Bolts4E,
        Bolts4ES,
        Bolts8ES
    };

    public enum MomentFrameType
    {
        None,
        OMF,
        IMF,
        SMF,
        /// <summary>
        /// OCBF has the same name as a member of BracedFrameType, but the two are different enum
        /// types.
        /// </summary>
        OCBF,
    };

    public enum StrengthLevel
    {
        A,
        B,
        C
    }
}
