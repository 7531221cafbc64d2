using ConnectionDesignFramework.Framework;
using System.Runtime.InteropServices;


namespace AISCConnectionDesign
{
    /// <summary>
    /// AISC design code.
    /// </summary>
    //<AISC Code Begin>
    [Guid("DE3A0B34-054F-45A1-BEFB-319DDB35D27C")]
    [ComVisible(true)]
    public enum AISCDesignCode
    {
        /// <summary>
        /// Values are implicit, so reordering or inserting members changes the numbers that COM
        /// clients and stored settings see.
        /// </summary>
        AISC_05_ASD,
        AISC_05_LRFD,
        AISC_10_ASD,
        AISC_10_LRFD,
        AISC_16_ASD,
        AISC_16_LRFD,
        AISC_03_ASD,
        AISC_89_ASD,
        AISC360_22,
        AISC303_22,
    }
    //<AISC Code End>

}
