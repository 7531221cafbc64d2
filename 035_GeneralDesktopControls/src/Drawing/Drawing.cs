/*
 * Declares the shape kinds a drawing can hold and four corner positions for a title. It also
 * declares two contracts: one applies zoom and a pan offset and exposes the resulting drawing
 * groups and image, and one looks up a text ID at a point.
 */
using System.Windows.Media;
using System.Windows;
using MathExtensions.XYZ;

namespace General.DesktopControls.Drawing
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
		Text
	}

	public enum TitleType
	{
		/// <summary>
		/// The values 0 to 3 are explicit, so each corner keeps its number if the members are
		/// reordered.
		/// </summary>
		TopLeft = 0,
		TopRight = 1,
		BottomLeft = 2,
		BottomRight = 3
	}

	public interface IUpdaterDrawing
	{
		void ApplyPanningAndZoom(double zoom, xyz panDelta);

		DrawingGroup DrawingGroupSource { get; }
		DrawingGroup Drawing { get; }
		DrawingImage Image { get; }
	}

	public interface ITextInformation
	{
		uint? TextIDAtPoint(Point point, Point panDelta, double zoomFactor);
	}
}
