namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Text indexes of the drawing variables.
    /// </summary>
    public static class GlobalLanguage
    {
        public static class TextIndexes
        {
            /// <summary>
            /// Dxf variable codes of the brace splice plates, as the gusset connections'
            /// ObtainEditionVariableData reads them at a brace location: 230 to 235 bolt spacing,
            /// edge distances, bolt and hole type (the same codes as the directly bolted connector),
            /// 77 the plate thickness and 237 the plate description.
            /// </summary>
            public enum Explanations
            {
                PlateThickness = 77,
                Fourthly = 230,
                Fifthly = 231,
                Sixthly = 232,
                Seventhly = 233,
                SeventhlyBis = 234,
                SeventhlyTer = 235,
                Angle = 237
            }
        }
    }
}
