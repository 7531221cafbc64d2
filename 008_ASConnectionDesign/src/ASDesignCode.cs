namespace ASConnectionDesign
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The design code as 1998.
    /// </summary>
    [ComVisible(true)]
    [Guid("DE3A0B34-054F-45A1-BEFB-319DDB35D27C")]
    public enum ASDesignCode
    {
        /// <summary>
        /// The only supported code; the value 0 is fixed because the enum is exposed through COM.
        /// </summary>
        AS_98 = 0
    }
}
