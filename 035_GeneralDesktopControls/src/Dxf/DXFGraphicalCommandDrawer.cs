/*
 * Renders the current command of the DxfCommandDrawer base by turning each geometric kind into
 * calls on a GfxLibrary. Pen attributes combine the command's line style, width, scale, layer
 * group and layer with either the command's vertex colour or a per-vertex pen colour. Shape
 * overrides finish by calling DrawText, and all text goes out through DrawTextData. Any text whose
 * data carries an ID is drawn in DodgerBlue instead of its own colour.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace General.DesktopControls.Dxf
{
    public class DXFGraphicalCommandDrawer : DxfCommandDrawer
    {

        /// <summary>
        /// Every output call goes to this library, which is supplied by the constructor.
        /// </summary>
        readonly GfxLibrary m_GfxLibrary;

        /// <summary>
        /// Uses the command-wide vertex colour; per-vertex shapes use the overload with their own
        /// pen colour instead.
        /// </summary>
        private PenAttributes GetPenAttributes()
        {
            return GetPenAttributes(m_Command.VertexColor);
        }

        private PenAttributes GetPenAttributes(RGBAColor color)
        {
            return new PenAttributes(m_Command.LineStyle, m_Command.LineWidth, m_Command.LineScale, color, m_Command.LayerGroup, m_Command.Layer);
        }

        /// <summary>
        /// Font family, size, style, weight and decoration come from the command; text, alignment
        /// and colour come from textData, except that an ID forces DodgerBlue.
        /// </summary>
        private TextAttributes GetTextAttributes(xyz location,TextData textData)
        {
            var color = textData.Color;
            if (textData.ID.HasValue)
                color = RGBAColor.DodgerBlue;
            return new TextAttributes(location, textData.Text, m_Command.TextfontSize, textData.ID, m_Command.TextFont, m_Command.TextFontStyle, m_Command.TextFontWeights, m_Command.TextFontDecoration, textData.HorizontalJustification, textData.VerticalJustification, color, m_Command.LayerGroup, m_Command.Layer);
        }

        /// <summary>
        /// Builds a local axis from v1 to v2 and returns without drawing when AxisBuilder gives
        /// null. Tip a lands at distance l along the axis, at v2. Points b and c sit
        /// GetArrowHeadSize(l) back from the tip and GetArrowHeadSizeLateral(l) to either side.
        /// </summary>
        private void DrawLeaderArrowHeadEx(TVertex v1, TVertex v2)
        {
            var axis = AxisBuilder.Create(v1.Location.x, v1.Location.y, v2.Location.x, v2.Location.y);
            if (axis == null)
                return;

            var l = v1.Location.DistanceToPoint(v2.Location);

            xyz a = axis.ToGlobal(new xyz(l, 0, 0));
            xyz b = axis.ToGlobal(new xyz(l - GetArrowHeadSize(l), GetArrowHeadSizeLateral(l), 0));
            xyz c = axis.ToGlobal(new xyz(l - GetArrowHeadSize(l), -GetArrowHeadSizeLateral(l), 0));

            DrawArrowHead(v1, a, b, c);
        }

        public override void DrawTextData(xyz location, TextData textData)
        {
            m_GfxLibrary.gfxTextOut(GetTextAttributes(location, textData));
        }

        protected override void DrawSolid()
        {
            xyz[] locations = m_Command.VertexLocations;
            // Three locations give a triangle and four give a quad; any other count, including
            // fewer than three, goes to gfxPolygon.
            switch (locations.Length)
            {
                case 3: m_GfxLibrary.gfxTriangle(locations[0], locations[1], locations[2],GetPenAttributes()); break;
                case 4: m_GfxLibrary.gfxQuad(locations,GetPenAttributes()); break;
                default: m_GfxLibrary.gfxPolygon(locations,GetPenAttributes()); break;
            }
            DrawText();
        }

        protected override void DrawCircles()
        {
            TVertex[] vertexes = m_Command.Vertexes; 
            // Each circle uses its own vertex's centre, radius and pen colour.
            for (int i = 0; i < vertexes.Length; i++)
                m_GfxLibrary.gfxCircumference(vertexes[i].Location, vertexes[i].Radius,GetPenAttributes(vertexes[i].PenColor));
            DrawText();
        }

        protected override void DrawSolidCircles()
        {
            TVertex[] vertexes = m_Command.Vertexes;
            for (int i = 0; i < vertexes.Length; i++)
                m_GfxLibrary.gfxCircle(vertexes[i].Location, vertexes[i].Radius,GetPenAttributes(vertexes[i].PenColor));
            DrawText();
        }

        protected override void DrawArcs()
        {
            TVertex[] vertexes = m_Command.Vertexes;
            for (int i = 0; i < vertexes.Length; i++)
                m_GfxLibrary.gfxArc(vertexes[i].StartPoint, vertexes[i].EndPoint, vertexes[i].Radius, vertexes[i].IsLargeArc,GetPenAttributes(vertexes[i].PenColor));
            DrawText();
        }

        protected override void DrawArrowArcsText(TVertex v,xyz position)
        {
            // Only the first entry of the vertex's texts is drawn, at the given position.
            Texts texts = v.Texts;
            DrawTextData(position, texts[0]);
        }

        protected override void DrawLeader()
        {
            TVertex[] vertexes = m_Command.Vertexes;
            // Fewer than two vertices draw nothing. The arrow head is built on the last segment
            // and points at the final vertex.
            if (vertexes.Length < 2)
                return;
            DrawLeaderLines(Element.LINE_STRIP);
            DrawLeaderArrowHeadEx(vertexes[vertexes.Length - 2], vertexes[vertexes.Length - 1]);
        }

        protected override void DrawEllipse(TVertex v)
        {
            m_GfxLibrary.gfxEllipse(v.StartPoint, v.EndPoint, v.Radius, v.Radius2, v.IsLargeArc, v.RotationAngle, GetPenAttributes(v.PenColor));
        }

        public DXFGraphicalCommandDrawer(Command command, string[] inActiveLayers, GfxLibrary gfxLibrary,GraphQuadrant graphQuadrant) : base(command, inActiveLayers,graphQuadrant)
        {
            m_GfxLibrary = gfxLibrary;
        }

        public override void DrawPoints(xyz[] locations) 
        {
            for (int i = 0; i < locations.Length; i++)
            {
                m_GfxLibrary.gfxPoint(locations[i], GetPenAttributes());
            }
        }

        public override void DrawLines(xyz[] locations, Element option)
        {
            if (locations.Length < 2)
                return;

            switch (option)
            {
                case Element.LINES:

                    for (int i = 0; i < locations.Length / 2; i++)
                    {
                        m_GfxLibrary.gfxLine(locations[i * 2], locations[i * 2 + 1], GetPenAttributes());
                    }
                    break;
                case Element.LINE_LOOP:
                    m_GfxLibrary.gfxLineLoop(locations, GetPenAttributes());

                    break;
                case Element.LINE_STRIP:
                    m_GfxLibrary.gfxLineStrip(locations, GetPenAttributes());
                    break;
            }
        }

        public override void DrawArrowHead(TVertex vertex, xyz v1,xyz v2,xyz v3)
        {
            // The head is a three-point polygon drawn with the command-wide pen; the vertex
            // argument is not used.
            m_GfxLibrary.gfxTriangle(v1,v2,v3, GetPenAttributes());
        }



    }
}
