/*
 * Texture choices for the textured IDrawingCore.SetMaterial overloads.
 */
namespace General.Core.Drawing
{
	public enum TextureType
	{
		Concrete,
		ClayMasonry,
		ConcreteMasonry,
		GlulamWood,
		LumberWood,
		RustyMetal,
		OldConcrete,
		ConcreteShells,
		OldConcreteMembers,
		OldConcreteShells
	}

}
