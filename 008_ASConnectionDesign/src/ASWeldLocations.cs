namespace ASConnectionDesign
{
    /// <summary>
    /// Location for weld connection of elements Chord Branch and Gusset Plates.
    /// </summary>
    public enum ASWeldLocations
    {
        /// <summary>
        /// Chord Branch End Gusset Plate location on Chord's flange.
        /// </summary>
        TopFlange = 0,

        /// <summary>
        /// Brace End Gusset Plate location on Chord's flange.
        /// </summary>
        BottomFlange = 1,

        /// <summary>
        /// Brace End Gusset Plate location on Chord Branch's Web.
        /// </summary>
        Web = 2,

        /// <summary>
        /// Haunch Gusset Plate location on Chord's flange.
        /// </summary>
        HaunchFlange = 3,

        /// <summary>
        /// Haunch Gusset Plate location on Chord Branch's Web.
        /// </summary>
        HaunchToBeam = 4
    }
}
