/*
 * Extension methods on WPF's DrawingContext that draw polygons, axis-aligned rectangles, lines,
 * circles, arcs and text from plain points and caller-supplied pens and brushes. Polygons and arcs
 * are built as a StreamGeometry, which is frozen before drawing; the arc method also returns a
 * clone of its geometry. Two private helpers supply the points after the first one and the
 * bounding extremes of a point array.
 */
using System.Windows;
using System.Windows.Media;

namespace DxfDrawing
{
    static class DrawingContextExtension
    {
        #region API Private

        /// <summary>
        /// Returns every point but the first, because BeginFigure has already consumed points[0].
        /// An empty input gives a negative array length, which throws.
        /// </summary>
        private static Point[] TailOfArrayXYZToPoint(Point[] points)
        {
            Point[] subPoints = new Point[points.Length - 1];
            for (int i = 0; i < subPoints.Length; i++)
            {
                subPoints[i] = new Point(points[i + 1].X, points[i + 1].Y);
            }

            return subPoints;
        }

        /// <summary>
        /// Starts from the first point, so the array must hold at least one. For example, (3,1),
        /// (0,5), (2,2) gives X from 0 to 3 and Y from 1 to 5.
        /// </summary>
        private static void GetMinAndMaxValues(Point[] Points, out double minX, out double maxX, out double minY, out double maxY)
        {
            {
                minX = Points[0].X;
                maxX = Points[0].X;
                minY = Points[0].Y;
                maxY = Points[0].Y;
            }

            for (int i = 1; i < Points.Length; i++)
            {
                if (Points[i].X > maxX)
                {
                    maxX = Points[i].X;
                }

                if (Points[i].X < minX)
                {
                    minX = Points[i].X;
                }

                if (Points[i].Y > maxY)
                {
                    maxY = Points[i].Y;
                }

                if (Points[i].Y < minY)
                {
                    minY = Points[i].Y;
                }
            }
        }

        private static void DrawFigurePolygon(DrawingContext context, Point[] points, bool filled, Pen pen, Brush brush, bool closed)
        {
            StreamGeometry geometry = new StreamGeometry();
            using (StreamGeometryContext geometryContext = geometry.Open())
            {
                // The filled flag goes to the figure and also decides below whether the brush is
                // used, so an unfilled polygon gets a null brush and only its outline is drawn.
                geometryContext.BeginFigure(points[0], filled, closed);
                // Both flags are true, so every segment is stroked and joined smoothly.
                geometryContext.PolyLineTo(TailOfArrayXYZToPoint(points), true, true);
            }

            // Freezing makes the geometry immutable before the context records it.
            geometry.Freeze();
            context.DrawGeometry(filled ? brush : null, pen, geometry);
        }

        #endregion API Private

        public static void DrawPolygon(this DrawingContext context, Point[] points, bool filled, Pen pen, Brush brush, bool closed)
        {
            DrawFigurePolygon(context, points, filled, pen, brush, closed);
        }

        public static void DrawRectangle(this DrawingContext context, Point[] points, Pen pen, Brush brush)
        {
            // Anything other than exactly four corners is silently ignored. The corners may come
            // in any order because only their minimum and maximum coordinates are used, so a
            // rotated quadrilateral is drawn as its axis-aligned bounding box.
            if (points.Length != 4)
            {
                return;
            }

            GetMinAndMaxValues(points, out double minX, out double maxX, out double minY, out double maxY);
            context.DrawRectangle(brush, pen, new Rect(new Point(minX, minY), new Point(maxX, maxY)));
        }

        public static void DrawLine(this DrawingContext context, Point p1, Point p2, Pen pen)
        {
            context.DrawLine(pen, p1, p2);
        }

        /// <summary>
        /// The same radius is used on both axes, so the ellipse is a circle centred on point.
        /// </summary>
        public static void DrawCircumference(this DrawingContext context, Point point, double radius, Brush brush, Pen pen)
        {
            context.DrawEllipse(brush, pen, point, radius, radius);
        }

        public static Geometry DrawArc(this DrawingContext context, ArcData arcData, Pen pen)
        {
            StreamGeometry geometry = new StreamGeometry();
            using (StreamGeometryContext geometryContext = geometry.Open())
            {
                geometryContext.BeginFigure(arcData.StartPoint, arcData.Filled, arcData.Closed);
                // The sweep is always clockwise, so which of the two possible arcs is drawn
                // depends only on IsLargeArc.
                geometryContext.ArcTo(
                    arcData.FinalPoint,
                    arcData.Size,
                    arcData.Rotation,
                    arcData.IsLargeArc,
                    SweepDirection.Clockwise,
                    true,
                    true);
            }

            geometry.Freeze();
            // Drawn with no brush even when arcData.Filled is set, so only the stroke shows. The
            // returned clone is a modifiable copy of the frozen geometry.
            context.DrawGeometry(null, pen, geometry);
            return geometry.Clone();
        }

        public static void DrawText(this DrawingContext context, Point point, FormattedText formatText)
        {
            context.DrawText(formatText, point);
        }
    }
}
