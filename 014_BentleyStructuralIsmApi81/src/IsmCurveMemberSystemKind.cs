namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The kind of system this is curve member.
    /// </summary>
    public enum IsmCurveMemberSystemKind
    {
        /// <summary>
        /// System kind not specified, or error, or unrecognized.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Generic concrete structure.
        /// </summary>
        ConcreteUnspecified = 100,

        /// <summary>
        /// Generic concrete cast-in-place structure.
        /// </summary>
        ConcreteCastInPlace = 200,

        /// <summary>
        /// Generic concrete cast-in-place post-tensioned structure.
        /// </summary>
        ConcreteCastInPlacePostTensioned = 300,

        /// <summary>
        /// Generic concrete cast-in-place reinforced structure.
        /// </summary>
        ConcreteCastInPlaceReinforced = 400,

        /// <summary>
        /// Generic concrete precast structure.
        /// </summary>
        ConcretePrecast = 500,

        /// <summary>
        /// Generic concrete precast post-tensioned structure.
        /// </summary>
        ConcretePrecastPostTensioned = 600,

        /// <summary>
        /// Generic concrete precast pre-tensioned structure.
        /// </summary>
        ConcretePrecastPreTensioned = 700,

        /// <summary>
        /// Generic concrete precast reinforced structure.
        /// </summary>
        ConcretePrecastReinforced = 800,

        /// <summary>
        /// Generic masonry structure.
        /// </summary>
        MasonryUnspecified = 900,

        /// <summary>
        /// Generic steel structure.
        /// </summary>
        SteelUnspecified = 1300,

        /// <summary>
        /// Built-up steel structure.
        /// </summary>
        SteelBuiltUp = 1400,

        /// <summary>
        /// Structure built primarily of cables.
        /// </summary>
        SteelCable = 1500,

        /// <summary>
        /// Structure built primarily of castellated shapes.
        /// </summary>
        SteelCastellated = 1600,

        /// <summary>
        /// Structure built primarily of cellular-shaped components.
        /// </summary>
        SteelCellular = 1700,

        /// <summary>
        /// Structure built primarily with cold-formed plate and shapes.
        /// </summary>
        SteelColdFormed = 1750,

        /// <summary>
        /// Structure built primarily of joists.
        /// </summary>
        SteelJoist = 1800,

        /// <summary>
        /// Structure built primarily of rods.
        /// </summary>
        SteelRod = 1900,

        /// <summary>
        /// Structure built primarily out of rolled steel (plate and shape).
        /// </summary>
        SteelRolled = 2000,

        /// <summary>
        /// Structure built primarily of trusses.
        /// </summary>
        SteelTruss = 2100,

        /// <summary>
        /// Generic timber structure.
        /// </summary>
        TimberUnspecified = 2200
    }
}
