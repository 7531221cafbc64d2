namespace AISCConnectionDesign.LanguageStrings
{
    public partial class AISCStrings
    {
        /// <summary>
        /// Editable items of the column splice end plate, each numbered by the input ID that its
        /// ObtainEditionVariableData case checks with IsActive.
        /// </summary>
        public enum ItemList
        {
            ColumnSection = 6,
            ColumnMaterial = 7,
            tp = 8,
            EndPlateMaterial = 9,
            EndPlateWeldsWeldD = 12,
            Bolt = 14,
            SpaH = 18,
            Lev = 19,
            Leh = 20,
            DistanceToColumn = 21,
            EndPlateBoltHT = 22,
            EndPlateBoltVertSlot = 23,
        }
    }
}
