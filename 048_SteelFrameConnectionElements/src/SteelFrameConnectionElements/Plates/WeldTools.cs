namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// Weld size conversions under the name the design codes call them by; the conversion itself
    /// is TGenericPlate's (WeldD counts sixteenths of an inch).
    /// </summary>
    public static class WeldTools
    {
        public static double WeldDToWeldSize(int WeldD)
        {
            return TGenericPlate.WeldDToWeldSize(WeldD);
        }

        public static int WeldSizeToWeldD(double WeldSize)
        {
            return TGenericPlate.WeldSizeToWeldD(WeldSize);
        }
    }
}
