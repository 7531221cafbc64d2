/*
 * Tension is first, so a default StressType is Tension rather than None.
 */
namespace ISConnectionDesign.IS800_07.DesignCode
{
    public enum StressType
    {
        Tension,
        Compression,
        None
    }
}
