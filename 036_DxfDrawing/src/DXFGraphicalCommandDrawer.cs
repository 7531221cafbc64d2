/*
 * Draws one Command through a GfxLibrary by overriding DxfCommandDrawer's drawing methods: each
 * override reads locations, radii and colours from m_Command and forwards them as gfx* calls. Pen
 * and text attributes are rebuilt on every call from the command's line, font and layer settings.
 * Solids, circles, solid circles and arcs call DrawText after their shapes, so a command's texts
 * are added after its geometry.
 */
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;


namespace DxfDrawing
{
	public class DXFGraphicalCommandDrawer : DxfCommandDrawer
	{
		private readonly GfxLibrary	m_GfxLibrary;
		
		/// <summary>
		/// Uses the command's vertex colour; the overload below lets circles, arcs and ellipses use
		/// each vertex's own pen colour instead.
		/// </summary>
		private SPenAttributes GetPenAttributes()
		{
			return GetPenAttributes(m_Command.VertexColor);
		}
		private SPenAttributes GetPenAttributes(RGBAColor color)
		{
			return new SPenAttributes(m_Command.LineStyle, m_Command.LineWidth, m_Command.LineScale, color, m_Command.LayerGroup, m_Command.Layer);
		}
		/// <summary>
		/// Text carrying an ID is forced to DodgerBlue whatever its own colour. Font size, family,
		/// style, weight, decoration and layer come from the command; text, justification and ID
		/// come from textData.
		/// </summary>
		private STextAttributes GetTextAttributes(xyz location, TextData textData)
		{
			var textColor = textData.Color;
			if (textData.ID != null)
			{
				textColor = RGBAColor.DodgerBlue;
			}

			return new STextAttributes(location, textData.Text, m_Command.TextfontSize, textData.ID, m_Command.TextFont, m_Command.TextFontStyle, m_Command.TextFontWeights, 
                                       m_Command.TextFontDecoration, textData.HorizontalJustification, textData.VerticalJustification, textColor, m_Command.LayerGroup, m_Command.Layer);
		}
		/// <summary>
		/// Builds an axis from v1 to v2 in x and y and puts the tip at the segment's length along
		/// it. The two barbs are set back by GetArrowHeadSize and pushed out to either side by
		/// GetArrowHeadSizeLateral. When AxisBuilder returns null, no head is drawn.
		/// </summary>
		private void DrawLeaderArrowHeadEx(TVertex v1, TVertex v2)
		{
			var axis = AxisBuilder.Create(v1.Location.x, v1.Location.y, v2.Location.x, v2.Location.y);
			if (axis == null)
			{
				return;
			}

			var lenght = v1.Location.DistanceToPoint(v2.Location);
			var point1 = axis.ToGlobal(new xyz(lenght, 0, 0));
			var point2 = axis.ToGlobal(new xyz(lenght - GetArrowHeadSize(lenght), GetArrowHeadSizeLateral(lenght), 0));
			var point3 = axis.ToGlobal(new xyz(lenght - GetArrowHeadSize(lenght), -GetArrowHeadSizeLateral(lenght), 0));
			DrawArrowHead(v1, point1, point2, point3);
		}

		public override void DrawTextData(xyz location, TextData textData)
		{
			m_GfxLibrary.gfxTextOut(GetTextAttributes(location, textData));
		}
		protected override void DrawSolid()
		{
			var locations = m_Command.VertexLocations;
			// Three locations go to gfxTriangle and four to gfxQuad. Every other count, including
			// fewer than three, goes to gfxPolygon.
			switch (locations.Length)
			{
				case 3:
					m_GfxLibrary.gfxTriangle(locations[0], locations[1], locations[2], GetPenAttributes());
					break;
				case 4:
					m_GfxLibrary.gfxQuad(locations, GetPenAttributes());
					break;
				default:
					m_GfxLibrary.gfxPolygon(locations, GetPenAttributes());
					break;
			}
			DrawText();
		}

		protected override void DrawCircles()
		{
			var vertexes = m_Command.Vertexes;
			for (var i = 0; i < vertexes.Length; i++)
			{
				m_GfxLibrary.gfxCircumference(vertexes[i].Location, vertexes[i].Radius, GetPenAttributes(vertexes[i].PenColor));
			}
			DrawText();
		}

		protected override void DrawSolidCircles()
		{
			var vertexes = m_Command.Vertexes;
			for (var i = 0; i < vertexes.Length; i++)
			{
				m_GfxLibrary.gfxCircle(vertexes[i].Location, vertexes[i].Radius, GetPenAttributes(vertexes[i].PenColor));
			}
			DrawText();
		}

		protected override void DrawArcs()
		{
			var vertexes = m_Command.Vertexes;
			for (var i = 0; i < vertexes.Length; i++)
			{
				m_GfxLibrary.gfxArc(vertexes[i].StartPoint, vertexes[i].EndPoint, vertexes[i].Radius, vertexes[i].IsLargeArc, GetPenAttributes(vertexes[i].PenColor));
			}
			DrawText();
		}
		/// <summary>
		/// Only the vertex's first text is drawn; an empty Texts list would make the index throw.
		/// </summary>
		protected override void DrawArrowArcsText(TVertex v, xyz position)
		{
			var texts = v.Texts;
			DrawTextData(position, texts[0]);
		}

		protected override void DrawLeader()
		{
			var vertexes = m_Command.Vertexes;

			// Fewer than two vertices give no leader. The arrowhead goes on the last segment, from
			// the second-last vertex to the last.
			if (vertexes.Length < 2)
			{
				return;
			}

			DrawLeaderLines(EElement.LineStrip);
			DrawLeaderArrowHeadEx(vertexes[vertexes.Length - 2], vertexes[vertexes.Length - 1]);
		}
		protected override void DrawEllipse(TVertex v)
		{
			m_GfxLibrary.gfxEllipse(v.StartPoint, v.EndPoint, v.Radius, v.Radius2, v.IsLargeArc, v.RotationAngle, GetPenAttributes(v.PenColor));
		}
		
		public DXFGraphicalCommandDrawer(Command command, string[] inActiveLayers, GfxLibrary gfxLibrary, GraphQuadrant graphQuadrant)
			: base(command, inActiveLayers, graphQuadrant)
		{
			m_GfxLibrary = gfxLibrary;
		}
		
		public override void DrawPoints(xyz[] locations)
		{
			for (var i = 0; i < locations.Length; i++)
			{
				m_GfxLibrary.gfxPoint(locations[i], GetPenAttributes());
			}
		}
		/// <summary>
		/// For Lines the locations are read in pairs, so five points give segments 0-1 and 2-3 and
		/// the fifth is dropped.
		/// </summary>
		public override void DrawLines(xyz[] locations, EElement option)
		{
			if (locations.Length < 2)
			{
				return;
			}
			
			switch (option)
			{
				case EElement.Lines:
					for (var i = 0; i < locations.Length / 2; i++)
					{
						m_GfxLibrary.gfxLine(locations[i * 2], locations[i * 2 + 1], GetPenAttributes());
					}
					break;
				case EElement.LineLoop:
					m_GfxLibrary.gfxLineLoop(locations, GetPenAttributes());
					break;
				case EElement.LineStrip:
					m_GfxLibrary.gfxLineStrip(locations, GetPenAttributes());
					break;
			}
		}
		/// <summary>
		/// vertex is not used; the head is sent as a triangle in the command's vertex colour.
		/// </summary>
		public override void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3)
		{
			m_GfxLibrary.gfxTriangle(v1, v2, v3, GetPenAttributes());
		}
	}
}
