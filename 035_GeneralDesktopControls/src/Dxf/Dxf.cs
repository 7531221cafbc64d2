/*
 * Defines what a DXF renderer exposes: its commands, limits, layers (also as strings) and the
 * graph quadrant it draws in. It also names the file sections and declares the callback signatures
 * for drawing lines, points, dimension text and arrowheads.
 */
using MathExtensions.XYZ;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
	public enum DxfFileSection
	{
		General,
		Entities,
		Dimensions,
		Blocks
	}

	public enum GraphQuadrant
	{
		/// <summary>
		/// The explicit values 0 and 1 keep each quadrant's stored number fixed whatever the member
		/// order.
		/// </summary>
		QuadrantI = 0,
		QuadrantIV = 1
	}

	public interface IDXFRender
	{
		Command[] Commands { get; }
		RLimits Limits { get; }
		ILayer[] Layers { get; }
		string[] LayersToString { get; }
		GraphQuadrant GraphQadrant { get; }
	}

	public delegate void DrawLinesDelegate(xyz[] locations, Element option);
	public delegate void DrawPointsDelegate(xyz[] locations);
	public delegate void DrawDimTextDelegate(xyz location, TextData textData);
	public delegate void DrawArrowHeadDelegate(TVertex vertex, xyz v1, xyz v2, xyz v3);
}
