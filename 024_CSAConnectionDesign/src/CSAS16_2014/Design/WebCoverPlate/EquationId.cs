namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    /// <summary>
    /// Capacity IDs of the web cover plate design's checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal static class EquationId
    {
        public const int BNR = 370;
        public const int BSY = 371;
        public const int WTR = 372;
        public const int IPUS = 373;
        public const int PSY = 374;
        public const int PFY = 375;
        public const int IBS = 376;
        public const int IBSI = 377;
        public const int PBNR = 378;
        public const int PFR = 379;
        public const int PBX = 380;
        public const int PVR = 381;
    }
}
