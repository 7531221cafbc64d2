/*
 * Named material presets for IDrawingCore.SetMaterial; values count up from zero in the listed
 * order, so inserting a member renumbers every later one.
 */
namespace General.Core.Drawing
{
	public enum MaterialTypes
	{
		Brass,
		Bronze,
		PolishedBronze,
		Chrome,
		Copper,
		PolishedCopper,
		Gold,
		PolishedGold,
		Pewter,
		Silver,
		PolishedSilver,
		Emerald,
		Jade,
		Obsidian,
		Pearl,
		Ruby,
		Turquoise,
		BlackPlastic,
		BlackRubber,
		RedSteel,
		BlueSteel,
		GreenSteel,
		BlueSilver,
		RubySilver,
		SilverPewter,
		JadePP,
		Concrete,
		Grout
	}

}
