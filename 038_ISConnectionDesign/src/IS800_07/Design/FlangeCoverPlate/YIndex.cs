namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    /// <summary>
    /// Locations of the column splice's two flange cover plate designs, numbered on from the
    /// symmetric design's 0.
    /// </summary>
    internal enum YIndex
    {
        CS1 = 1,
        CS2 = 2,
    }
}
