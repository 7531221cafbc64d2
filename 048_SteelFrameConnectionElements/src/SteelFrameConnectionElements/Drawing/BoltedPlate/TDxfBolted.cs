/*
 * Draws bolts into a DXF through the IDxf matrix and attribute stacks. Side views show a shank
 * with a nut at each end, a protruding end and a dash-dot axis, and plan views show a circle, a
 * hexagon head and crossed axis lines. Every bolt is translated to its point and drawn as a block
 * in the bolt colour between PushAll and PopAll, so row, grid, ring and point-group layouts leave
 * the caller's transform and attributes as they were.
 */
using System;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using General.Core.Drawing;
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public class TDxfBolted
    {
        private readonly IDxf m_dxf;

        private void DrawNut(double X, double Y, double Width, double Diameter)
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(X, Y);

            // The extra half-width shift makes the nut start at X instead of sitting on it,
            // matching the shank, which reaches BoltLength/2 on each side of the origin.
            m_dxf.Translate(Width / 2, 0);

            // The outer outline is as wide as the head (2 × 0.925 × Diameter). The inner outline
            // at the bolt diameter uses normal line width, and PopAttrib then restores the
            // caller's width.
            m_dxf.cdxfGeneralPlate(Width, 2 * BoltConstants.GetHeadRadius(Diameter), 0, false);

            m_dxf.PushAttrib();

            m_dxf.LineWidth(LineWidth.Normal);

            m_dxf.cdxfGeneralPlate(Width, Diameter, 0, false);

            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        private void DrawNutRight(double Diameter, double BoltLength)
        {
            DrawNut(BoltLength / 2, 0, BoltConstants.GetNutThickness(Diameter), Diameter);
        }

        private void DrawNutLeft(double Diameter, double BoltLength)
        {
            m_dxf.PushMatrix();

            // Worked example for Diameter 1 and BoltLength 4: the nut spans -2.9 to -2.0, and the
            // protruding end, 0.25 long, spans -3.15 to -2.9.
            m_dxf.Translate(-(BoltLength / 2 + BoltConstants.GetNutThickness(Diameter)), 0);

            DrawNut(0, 0, BoltConstants.GetNutThickness(Diameter), Diameter);

            m_dxf.Translate(-BoltConstants.GetExtraLength(Diameter) / 2, 0);

            m_dxf.cdxfGeneralPlate(BoltConstants.GetExtraLength(Diameter), Diameter, 0, false);

            m_dxf.PopMatrix();
        }

        private void DrawAxisLines(double Diameter, double BoltLength)
        {
            m_dxf.PushAttrib();

            m_dxf.LineStyle(LineStyles.DashDot);

            m_dxf.Begin(EElement.Lines);

            // The axis reaches 2 diameters past the left end but only 1 past the right, leaving
            // room for the protruding end drawn on the left.
            m_dxf.Vertex(-(BoltLength / 2 + Diameter * 2), 0);

            m_dxf.Vertex((BoltLength / 2 + Diameter), 0);

            m_dxf.End();

            m_dxf.PopAttrib();
        }

        private void DrawAxisLines(double Diameter)
        {
            m_dxf.PushAttrib();

            m_dxf.LineStyle(LineStyles.DashDot);

            m_dxf.Begin(EElement.Lines);

            m_dxf.Vertex(-Diameter, 0);

            m_dxf.Vertex(Diameter, 0);

            m_dxf.Vertex(0, -Diameter);

            m_dxf.Vertex(0, Diameter);

            m_dxf.End();

            m_dxf.PopAttrib();
        }

        private void DrawSolidCircle(double Diameter)
        {
            m_dxf.Begin(EElement.Circles);

            m_dxf.Radius(Diameter / 2);

            m_dxf.Vertex(0, 0);

            m_dxf.End();
        }

        private void DrawColumnBolts(int BoltCount, double Diameter, double Spacing, int RowBoltCount, int ColumnBoltCount, double RowSpacing, double ColumnSpacing)
        {
            // Stacks BoltCount bolts up the y axis from the current origin, e.g. 3 bolts at
            // spacing 4 land at y = 0, 4, 8.
            for (int i = 0; i < BoltCount; i++)
            {
                DrawCircularBolt(0, Spacing * i, Diameter);
            }
        }

        private void DrawRectangularBolt(double X, double Y, double Diameter, double BoltLength)
        {
            m_dxf.PushAll();
            m_dxf.Translate(X, Y);

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
            m_dxf.BlockBegin(0, 0);

            m_dxf.cdxfGeneralPlate(BoltLength, Diameter, 0, false);

            DrawNutRight(Diameter, BoltLength);
            DrawNutLeft(Diameter, BoltLength);

            DrawAxisLines(Diameter, BoltLength);

            m_dxf.BlockEnd();
            m_dxf.PopAll();
        }

        private void DrawCircularBolt(double X, double Y, double Diameter)
        {
            m_dxf.PushAll();
            m_dxf.Translate(X, Y);

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
            m_dxf.BlockBegin(0, 0);

            DrawSolidCircle(Diameter);

            DrawPolygonBolt(BoltConstants.GetHeadRadius(Diameter));

            DrawAxisLines(Diameter);

            m_dxf.BlockEnd();
            m_dxf.PopAll();
        }

        private void DrawPolygonBolt(double Radius)
        {
            xyz[] points;

            BoltConstants.PolygonPointsForBolts(Radius, out points);

            m_dxf.PushMatrix();

            m_dxf.Rotate(90);

            m_dxf.Begin(EElement.LineLoop);

            for (int i = 0; i <= points.GetUpperBound(0); i++)
            {
                m_dxf.Vertex(points[i].x, points[i].y);
            }

            m_dxf.End();

            m_dxf.PopMatrix();
        }

        private void dxfRectangularArrayBolts(double[] BoltsYCoord, double Diameter, double BoltLength)
        {
            for (int i = 0; i < BoltsYCoord.Length; i++)
            {
                m_dxf.PushMatrix();
                DrawRectangularBolt(0, BoltsYCoord[i], Diameter, BoltLength);
                m_dxf.PopMatrix();
            }
        }

        public TDxfBolted(IDxf Dxf)
        {
            m_dxf = Dxf;
        }

        public void dxfRectangularBolts(int RowBoltCount,
                              double Spacing,
                              double Diameter,
                              double BoltLength)
        {

            for (int i = 0; i < RowBoltCount; i++)
            {
                // Bolts go up the local y axis from the current origin; callers rotate or flip the
                // matrix beforehand to lay them in other directions.
                DrawRectangularBolt(0, Spacing * i, Diameter, BoltLength);
            }
        }

        public void dxfCircularBolts(int RowBoltCount,
                           int ColumnBoltCount,
                           double RowSpacing,
                           double ColumnSpacing,
                           double Diameter)
        {

            // Each column is shifted ColumnSpacing further along x and filled with RowBoltCount
            // bolts along y, so 2 columns of 3 at spacings 3 and 4 give bolts at x = 0, 3 and y =
            // 0, 4, 8.
            for (int i = 0; i < ColumnBoltCount; i++)
            {
                m_dxf.PushMatrix();

                m_dxf.Translate(ColumnSpacing * i, 0.00);

                DrawColumnBolts(RowBoltCount, Diameter, RowSpacing, RowBoltCount, ColumnBoltCount, RowSpacing, ColumnSpacing);
                m_dxf.PopMatrix();
            }
        }

        public void dxfCircularArrayBolts(int NumberOfBolts,
                                double BoltsArrayDiameter,
                                double BoltDiameter)
        {

            // Bolts sit evenly around a circle of radius BoltsArrayDiameter/2, the first on the
            // positive x axis: 4 bolts on a diameter of 10 land at (5,0), (0,5), (-5,0) and
            // (0,-5). With zero bolts the loop never runs.
            double Delta = 2 * Math.PI / NumberOfBolts;
            for (int i = 0; i < NumberOfBolts; i++)
            {
                m_dxf.PushMatrix();

                DrawCircularBolt(BoltsArrayDiameter / 2 * Math.Cos(i * Delta),
                                  BoltsArrayDiameter / 2 * Math.Sin(i * Delta),
                                  BoltDiameter);
                m_dxf.PopMatrix();
            }
        }

        public void dxfArrayBolts(BoltsGroup[] groups)
        {
            // Positions are used as given in the current coordinates, and each group is drawn at
            // its own diameter.
            foreach (BoltsGroup group in groups)
            {
                foreach (xyz point in group.BoltsPositions)
                {
                    m_dxf.PushMatrix();
                    DrawCircularBolt(point.x, point.y, group.Diameter);
                    m_dxf.PopMatrix();
                }
            }
        }
    }
}
