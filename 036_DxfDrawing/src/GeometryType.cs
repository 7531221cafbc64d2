/*
 * Enumerates primitive geometry kinds from lines to text, plus None.
 */
namespace DxfDrawing
{
	public enum GeometryType
	{
		None,
		Line,
		LineLoop,
		LineStrip,
		Circumference,
		Arc,
		Circle,
		Point,
		Polygon,
		Quad,
		Text,
	}
}
