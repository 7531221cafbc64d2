/*
 * Shared callback signatures and enumerations for the DXF drawing classes. EElement names the kind
 * of element a drawing command holds; DXFGraphicsDrawer passes it to DXFDrawer.Begin, and
 * DXFGraphicalCommandDrawer switches on it when joining line points.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace DxfDrawing
{
	public delegate void DrawPointsDelegate(xyz[] locations);
	/// <summary>
	/// DXFGraphicalCommandDrawer.DrawLines acts only on Lines, LineStrip and LineLoop; any other
	/// option value draws nothing there.
	/// </summary>
	public delegate void DrawLinesDelegate(xyz[] locations, EElement option);

	public delegate void DrawArrowHeadDelegate(TVertex vertex, xyz v1, xyz v2, xyz v3);
	public delegate void DrawDimTextDelegate(xyz location, TextData textData);

	public enum EDimStyles
	{
		TextNormal,
		TextOutSide,
		ForceTextASide
	}
	public enum EStackedTextDirection
	{
		Unstacked,
		Upwards,
		Downwards
	}

	public enum EFontFamily
	{
		Arial,
		Tahoma,
		CommercialScriptBT,
		BrushScriptMT,
		Algerian,
		CourierNew,
		MSSansSerif,
		TimesNewRoman,
		Calibri,
		Symbol
	}

	public enum EFontDecoration
	{
		None = 0,
		Underline,
		BaseLine,
		StrikeThrough,
		Overline
	}

	public enum EArrowPosition
	{
		None,
		InStart,
		InEnd,
		InBoth
	}

	public enum EElement
	{
		Points,
		Lines,
		LineStrip,
		LineLoop,
		Dim,
		Text,
		Solid,
		Circles,
		Arrow,
		Arcs,
		ArrowArcs,
		SolidCircles,
		MARK_END_LINE_COLOR,
		MARK_END_LINE_TYPE,
		LAYER,
		COLOR,
		CENTERLANES,
		Patterns,
		MIRROR,
		EPLOTTER_Z_MOVE,
		kBolts,
		LABELS,
		eBorders,
		Centroid,
		AUXILIARYLINE,
		EE_PLATES,
		EE_WELD
	}
}
