/*
 * Texture projection choices for IDrawingCore.SetMaterial: planar, spherical or cylindrical.
 */
namespace General.Core.Drawing
{
	public enum MappingMode
	{
		Planar,
		Spherical,
		Cylindrical
	}

}
