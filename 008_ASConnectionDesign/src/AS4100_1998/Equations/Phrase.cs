namespace ASConnectionDesign.AS4100_1998.Equations.Resources.Phrase
{
    /// <summary>
    /// The phrase symbols the yield-line equations name as Resources.Phrase.Phrase.PhraseID;
    /// Nomenclature.DisplayName writes them to the design log.
    /// </summary>
    public static class Phrase
    {
        public enum PhraseID
        {
            Mages,
            Symbol_Ah,
            Symbol_BoltHorzSpacing,
            Symbol_BoltLineToWeldDistance,
            Symbol_BoltLineToWeldDistanceOuter,
            Symbol_BoltSpacing,
            Symbol_Diameter,
            Symbol_EdgeToBoltLine,
            Symbol_G
        }
    }
}
