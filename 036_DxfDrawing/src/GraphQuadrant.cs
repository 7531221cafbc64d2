/*
 * Coordinate quadrant choice; DXFGraphicsDrawer creates its DXFDrawer with QuadrantIV.
 */
namespace DxfDrawing
{
	public enum GraphQuadrant
	{
		QuadrantI,
		QuadrantIV,
	}
}
