using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Steel Deck used by Surface Members and Composite Decks.
    /// </summary>
    public interface IIsmSteelDeck : IIsmSurfaceMemberMaterial
    {
        /// <summary>
        /// The width of the steel deck that contributes to the floor depth.
        /// </summary>
        double? CoverageWidth
        { get; }

        /// <summary>
        /// A 2D Curve that defines the cross-section profile of the deck.
        /// </summary>
        /// <remarks>
        /// By convention, the top of the deck is positioned with its top-most part at x = 0, y = 0.
        /// The steel deck grows below the x-axis.
        /// </remarks>
        IIsmCurve2D Profile
        { get; }

        /// <summary>
        /// The width of the steel deck that overlaps with neighboring decks.
        /// </summary>
        double? OverlapWidth
        { get; }

        /// <summary>
        /// The width of the deck sheet - from the outer most side of the deck to the outer most side.
        /// </summary>
        double? SheetWidth
        { get; }

        /// <summary>
        /// The industry-standard type of deck: roof, composite, non-composite, or form.
        /// </summary>
        IsmSteelDeckKind? DeckKind
        { get; }

        /// <summary>
        /// Deck thickness.
        /// </summary>
        double? Thickness
        { get; }

        /// <summary>
        /// Deck depth. This typically includes the pattern depth.
        /// </summary>
        double? Depth
        { get; }

        /// <summary>
        /// Composite Decks using this Steel Deck.
        /// </summary>
        IList<IIsmCompositeDeck> UsedByCompositeDecks
        { get; }
    }
}
