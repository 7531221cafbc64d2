/*
 * Source of the commands, limits, layers, quadrant and scale used for DXF export.
 */
namespace DxfDrawing
{
	public interface IDXFRender
	{
		Command[] Commands { get; }
		RLimits Limits { get; }
		IDxfLayer[] Layers { get; }
		string[] LayersToString { get; }
		GraphQuadrant GraphQadrant { get; }
		double DxfScaleFactor { get; }
		void PrepareToExportToDxf();
	}
}
