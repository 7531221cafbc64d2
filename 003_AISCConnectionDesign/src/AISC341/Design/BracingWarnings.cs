namespace AISCConnectionDesign.AISC341.Design
{
    /// <summary>
    /// Warning ids of the 341 seismic gusset designs, numbered on from LanguageStrings.EMessageKey's.
    /// </summary>
    public enum BracingWarnings
    {
        KSeismicBrace = 104,
    }
}
