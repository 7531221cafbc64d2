namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Help pages shared by the design codes, named by the Html key of the view models' property attributes.
    /// </summary>
    public static class AllCodes
    {
        public enum AllCodeHtmls
        {
            AnglesG,
            Bolt,
            BoltsGroup,
            BraceLSOS,
            ConnEccCBB,
            FilletWeld,
            HoleSlotAllCodes,
            Material,
            Single_plate,
            boltedWelded
        }
    }
}
