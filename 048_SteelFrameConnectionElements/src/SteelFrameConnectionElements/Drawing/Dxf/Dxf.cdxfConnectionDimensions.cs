/*
 * Adds linear dimensions. The cdxfDimensionInX and cdxfDimensionInY overloads each build an
 * RDimensionValues for one command Id, optionally set its text and end offsets, and then draw
 * along X or Y. dxfConnectionDim dimensions the distance between two points, and
 * cdxfPolygonDimensions dimensions each edge of a polygon.
 */
using ConnectionDesignFramework.Framework;
using System;
using MathExtensions;
using MathExtensions.XYZ;
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfDimensionInX(int Id, double Distance, double Size)
        {
            RDimensionValues myDimensionValues = new RDimensionValues(this, Id);
            myDimensionValues.DrawInX(Distance, Size);
        }

        public void cdxfDimensionInX(int Id, double Distance, double Size, string DimText)
        {
            // Uses zero start and end offsets.
            cdxfDimensionInX(Id, Distance, Size, 0d, 0d, DimText);
        }

        public void cdxfDimensionInX(int Id, double Distance, double Size, double OffsetStart, double OffsetEnd, string DimText)
        {
            RDimensionValues myDimensionValues = new RDimensionValues(this, Id);
            myDimensionValues.Text = DimText;
            myDimensionValues.StartOffset = OffsetStart;
            myDimensionValues.EndOffset = OffsetEnd;
            myDimensionValues.DrawInX(Distance, Size);
        }

        public void cdxfDimensionInX(int Id, double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName)
        {
            RDimensionValues myDimensionValues = new RDimensionValues(this, Id);
            myDimensionValues.DrawInX(Distance, Size, OnDxfVariable, Location, VarName);
        }

        public void cdxfDimensionInY(int Id, double Distance, double Size)
        {
            RDimensionValues myDimensionValues = new RDimensionValues(this, Id);
            myDimensionValues.DrawInY(Distance, Size);
        }

        public void cdxfDimensionInY(int Id, double Distance, double Size, string DimText)
        {
            cdxfDimensionInY(Id, Distance, Size, 0d, 0d, DimText);
        }

        public void cdxfDimensionInY(int Id, double Distance, double Size, double OffsetStart, double OffsetEnd, string DimText)
        {
            RDimensionValues myDimensionValues = new RDimensionValues(this, Id);
            myDimensionValues.Text = DimText;
            myDimensionValues.StartOffset = OffsetStart;
            myDimensionValues.EndOffset = OffsetEnd;
            myDimensionValues.DrawInY(Distance, Size);
        }

        public void cdxfDimensionInY(int Id, double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName)
        {
            RDimensionValues myDimensionValues = new RDimensionValues(this, Id);
            myDimensionValues.DrawInY(Distance, Size, OnDxfVariable, Location, VarName);
        }

        public void dxfConnectionDim(TOnDxfVariable OnDxfVariable, int Id, int Location, int VarName, xyz P1, xyz Distance, double DimSize)
        {
            // The dimension is anchored at P2 = P1 + Distance and measured back by -Distance. Any
            // X component beyond MathEx.ZERO selects an X dimension, so a diagonal Distance
            // dimensions only its X part; otherwise a Y dimension is drawn. For example, P1 (0, 0)
            // with Distance (50, 0) anchors at (50, 0) and calls DrawInX(-50).
            xyz P2 = new xyz(P1.x + Distance.x, P1.y + Distance.y, 0d);

            if (Math.Abs(Distance.x) > MathEx.ZERO)
            {
                var dimensionValues = new RDimensionValues(this, Id, P2.x, P2.y);
                dimensionValues.DrawInX(-Distance.x, DimSize, OnDxfVariable, Location, VarName);
            }
            else
            {
                var dimensionValues = new RDimensionValues(this, Id, P2.x, P2.y);
                dimensionValues.DrawInY(-Distance.y, DimSize, OnDxfVariable, Location, VarName);
            }
        }

        public void dxfConnectionDim(TOnDxfVariable OnDxfVariable, int Id, int VarName, xyz P1, xyz Distance, double DimSize)
        {
            // Uses Location 0.
            dxfConnectionDim(OnDxfVariable, Id, 0, VarName, P1, Distance, DimSize);
        }

        public void cdxfPolygonDimensions(int Location, xyz[] VertexPoints, bool Invert)
        {
            int i, i2;
            double x_max = 0, x_min = 0, y_max = 0, y_min = 0;

            MathXYZ.LimitsXY(VertexPoints, out x_min, out x_max, out y_min, out y_max);
            // The dimension size is 20% of the smaller bounding-box side, negative unless Invert
            // is set. For example, a 100 by 40 polygon gives -8, or 8 with Invert. PushAll later
            // restores the colour, width and dimension settings.
            double rDimSize = Math.Min(x_max - x_min, y_max - y_min);

            PushAll();

            Color(dxfConnectionConstants.DXF_COLOR_DIMS);
            LineWidth(global::General.Core.Drawing.LineWidth.Normal);
            DimSize((Invert ? 1d : -1d) * .2d * rDimSize);
            DimStyle(EDimStyles.TextNormal);

            for (i = 0; i < VertexPoints.Length; i++)
            {
                // The last edge wraps from the final vertex back to vertex 0.
                if (i == VertexPoints.Length - 1) i2 = 0;
                else i2 = i + 1;

                // Each edge gets its own command id, Location + 300 + edge index, so the IDs of
                // nearby locations can overlap when a polygon has many edges.
                CommandId(Location + 300 + i);

                Begin(EElement.Dim);
                this.Vertex(VertexPoints[i].x, VertexPoints[i].y);
                this.Vertex(VertexPoints[i2].x, VertexPoints[i2].y);
                End();
            }

            PopAll();
        }
    }
}
