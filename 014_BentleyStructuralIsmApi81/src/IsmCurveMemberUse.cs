namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The kind of member this member is usually thought of as.
    /// </summary>
    public enum IsmCurveMemberUse
    {
        /// <summary>
        /// Use not specified or unrecognized.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// A beam carries load in or between Floors, usually in a non-vertical Direction.
        /// </summary>
        Beam = 100,

        /// <summary>
        /// A column carries load from locations in Floors to or from the Ground or Foundation, in a primarily vertical Direction.
        /// </summary>
        Column = 200,

        /// <summary>
        /// A brace carries primarily Load in a non-vertical Direction.
        /// </summary>
        HorizontalBrace = 300,

        /// <summary>
        /// A Strip Footing is a beam that carries load to the Ground.
        /// </summary>
        StripFooting = 400,

        /// <summary>
        /// A pier is a short column and typically rests on a foundation.
        /// </summary>
        Pedestal = 450,

        /// <summary>
        /// A Pile is a column set in place to carry load to the ground.
        /// </summary>
        Pile = 500,

        /// <summary>
        /// A brace that carries primarily vertical Loads.
        /// </summary>
        VerticalBrace = 600
    }
}
