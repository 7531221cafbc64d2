/*
 * Describes a surface member material combining a concrete and a steel deck;
 * IIsmConcrete.UsedByCompositeDecks lists the decks that point back to it.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCompositeDeck : IIsmSurfaceMemberMaterial, IIsmMaterial, IIsmObject, IIsmPropertyHolder
	{
		IIsmConcrete Concrete { get; set; }

		IIsmSteelDeck SteelDeck { get; set; }

		bool CopyShadowId();
	}
}
