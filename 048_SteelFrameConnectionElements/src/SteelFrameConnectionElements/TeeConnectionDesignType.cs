/*
 * Three design standard choices; AISC is 0 and is the default.
 */
namespace SteelFrameConnectionElements
{
    public enum TeeConnectionDesignType
    {
        AISC,
        EN,
        AS
    }
}
