namespace ENConnectionDesign
{    
    /// <summary>
    /// Gusset plate configuration type
    /// </summary>
    public enum ENGussetConfiguration
    {
        /// <summary>
        /// Values follow declaration order; appending keeps existing stored integers stable.
        /// </summary>
        Corner,
        Y,
        K         
    }
}
