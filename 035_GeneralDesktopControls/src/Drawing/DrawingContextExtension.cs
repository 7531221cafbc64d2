/*
 * Static helpers that draw 2D shapes into a WPF DrawingContext from point arrays, centers and arc
 * descriptions. Open and closed polylines are built as frozen StreamGeometry figures. Rectangles
 * are reduced to the axis-aligned box around their points. The remaining helpers pass straight
 * through to the matching DrawingContext calls with their arguments reordered.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    static class DrawingContextExtension
    {
        // Draw collection of points as lineal geometry

        private static Point[] TailOfArrayXYZToPoint(Point[] points)
        {
            // Copies every point after the first, for the PolyLineTo that follows BeginFigure; for
            // (a, b, c) the result is (b, c). The input needs at least one point.
            var result = new Point[points.Length - 1];
            for (var index = 0; index < result.Length; index++)
                result[index] = new Point(points[index + 1].X, points[index + 1].Y);

            return result;
        }

        private static void GetMinAndMaxValues(Point[] Points, out double minX, out double maxX, out double minY, out double maxY)
        {
            // All four extremes start at the first point, so the array must not be empty; e.g.
            // (1,5), (4,2), (3,7) gives minX 1, maxX 4, minY 2, maxY 7.
            minX = Points[0].X;
            maxX = Points[0].X;
            minY = Points[0].Y;
            maxY = Points[0].Y;
            for (var i = 1; i < Points.Length; i++)
            {
                if (Points[i].X > maxX) maxX = Points[i].X;
                if (Points[i].X < minX) minX = Points[i].X;

                if (Points[i].Y > maxY) maxY = Points[i].Y;
                if (Points[i].Y < minY) minY = Points[i].Y;
            }
        }

        private static void DrawFigurePolygon(DrawingContext context, Point[] points, bool filled, Pen pen, Brush brush, bool closed)
        {
            var geometry = new StreamGeometry();
            using (var c = geometry.Open())
            {
                // The first point starts the figure, and the filled and closed flags decide
                // whether the figure can be filled and whether a segment joins the last point back
                // to the first.
                c.BeginFigure(points[0], filled, closed);
                c.PolyLineTo(TailOfArrayXYZToPoint(points), true, true);
            }

            // Freezing makes the finished geometry read-only before it is handed to the context.
            geometry.Freeze();
            // The brush is passed only for filled shapes, so an unfilled polyline is stroked even
            // when a brush is supplied.
            context.DrawGeometry(filled ? brush : null, pen, geometry);
        }

        public static void DrawPolygon(this DrawingContext context, Point[] points, bool filled, Pen pen, Brush brush, bool closed)
        {
            DrawFigurePolygon(context, points, filled, pen, brush, closed);
        }

        public static void DrawRectangle(this DrawingContext context, Point[] points, Pen pen, Brush brush)
        {
            // Only exactly four points are drawn; any other count returns without drawing
            // anything.
            if (points.Length != 4) return;

            GetMinAndMaxValues(points, out var minX, out var maxX, out var minY, out var maxY);
            // The result is the axis-aligned box around the points, so a rotated quad becomes its
            // bounding box; e.g. (0,0), (2,1), (3,4), (1,3) gives the rectangle from (0,0) to
            // (3,4).
            context.DrawRectangle(brush, pen, new Rect(new Point(minX, minY), new Point(maxX, maxY)));
        }

        public static void DrawLine(this DrawingContext context, Point p1, Point p2, Pen pen)
        {
            context.DrawLine(pen, p1, p2);
        }

        public static void DrawCircumference(this DrawingContext context, Point point, double radius, Brush brush, Pen pen)
        {
            context.DrawEllipse(brush, pen, point, radius, radius);
        }

        // Arc Ellipse

        public static Geometry DrawArc(this DrawingContext context, ArcData arcData, Pen pen)
        {
            #region StreamGeometry building

            var streamGeometry = new StreamGeometry();
            using (var c = streamGeometry.Open())
            {
                c.BeginFigure(arcData.StartPoint, arcData.Filled, arcData.Closed);
                // The sweep is always clockwise, so the direction between StartPoint and
                // FinalPoint has to be chosen by the caller; the segment is stroked with a smooth
                // join.
                c.ArcTo(
                    arcData.FinalPoint,
                    arcData.Size, arcData.Rotation,
                    arcData.IsLargeArc,
                    SweepDirection.Clockwise,
                    true,
                    true);
            }

            streamGeometry.Freeze();

            #endregion

            // The arc is only stroked with no fill brush, so ArcData.Filled has no visible effect
            // here.
            context.DrawGeometry(null, pen, streamGeometry);
            // A copy of the frozen geometry is returned, so the caller gets its own instance and
            // not the one drawn.
            return streamGeometry.Clone();
        }

        public static void DrawText(this DrawingContext context, Point point, FormattedText formatText)
        {
            context.DrawText(formatText, point);
        }
    }
}
