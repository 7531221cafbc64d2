namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The way the shape is usually thought of, such as connector or stiffener.
    /// </summary>
    public enum IsmFeatureAdditionUse
    {
        /// <summary>
        /// Not specified, unknown, or not recognized.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Metal plate at the bottom of a column to transfer a load to the architectural structure below.
        /// </summary>
        BasePlate = 100,

        /// <summary>
        /// Connector.
        /// </summary>
        Connector = 200,

        /// <summary>
        /// Metal plate at the top or bottom of a structural member used to mount to another member.
        /// </summary>
        EndPlate = 300,

        /// <summary>
        /// A metal plate used to increase the structural resistance of a member.
        /// </summary>
        FlangeCover = 400,

        /// <summary>
        /// A metal plate used to increase the structural resistance of a member.
        /// </summary>
        GussetPlate = 500,

        /// <summary>
        /// A stiffener that spans between a wall and floor or the top and bottom of a wall.
        /// </summary>
        Haunch = 600,

        /// <summary>
        /// Reinforcing of an opening in a structural element, such as a floor or wall.
        /// </summary>
        OpeningReinforcement = 700,

        /// <summary>
        /// A rectangular plate used to mount a member to another member.
        /// </summary>
        ShearTab = 800,

        /// <summary>
        /// A metal plate used to extend a structural member.
        /// </summary>
        Splice = 900,

        /// <summary>
        /// A plate used to strengthen a web, such as at a cope or a weld.
        /// </summary>
        WebDoubler = 1000,

        /// <summary>
        /// A member that runs primarily perpendicular to the primary axis of another member or wall, with the purpose of increasing a section's stiffness against forces perpendicular to that primary axis of the member.
        /// </summary>
        WebStiffener = 1100,

        /// <summary>
        /// An opening, such as a hole left in a plate.
        /// </summary>
        Opening = 1200,

        /// <summary>
        /// A stair.
        /// </summary>
        Stair = 1300,

        /// <summary>
        /// A free edge line.
        /// </summary>
        FreeEdgeLine = 1400,

        /// <summary>
        /// Catch all.
        /// </summary>
        Other = 10000
    }
}
