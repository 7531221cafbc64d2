namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    /// <summary>
    /// Capacity IDs of the gusset bolted end plate's column zone checks, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum StringCodes
    {
        ColumnWebLocalYieldAtCompressionFlange = 402,
        ColumnWebBearingResistanceCapacity = 403,
        ColumnWebCripplingCapacity = 404
    }
}
