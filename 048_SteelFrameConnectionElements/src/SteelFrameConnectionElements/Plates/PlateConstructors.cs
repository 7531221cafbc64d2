namespace SteelFrameConnectionElements.Plates
{
    using System;
    using System.Linq;
    using ConnectionDesignFramework.Database;
    using MathExtensions;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing._3D;

    /// <summary>
    /// Plate outlines in the plate plane. A rectangle of a given length and width runs from the
    /// origin to (Width, Length), counter-clockwise from the origin up the left side:
    /// (0,0), (0,L), (W,L), (W,0). Corner clips cut the top corners, Left at (0,L) and Right at
    /// (W,L), CornerClipLength along the length and CornerClipWidth along the width.
    /// </summary>
    public static class PlateConstructors
    {
        private const int CircleSegments = 36;

        public static xyz[] CreateRectangle(double Length, double Width)
        {
            return new[] { new xyz(0, 0), new xyz(0, Length), new xyz(Width, Length), new xyz(Width, 0) };
        }

        public static xyz[] CreateRectangleWithCornerClips(double Length, double Width, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation)
        {
            bool left = CornerClipLocation == CornerClip.Left || CornerClipLocation == CornerClip.Both;
            bool right = CornerClipLocation == CornerClip.Right || CornerClipLocation == CornerClip.Both;

            var points = new System.Collections.Generic.List<xyz> { new xyz(0, 0) };
            if (left)
            {
                points.Add(new xyz(0, Length - CornerClipLength));
                points.Add(new xyz(CornerClipWidth, Length));
            }
            else
                points.Add(new xyz(0, Length));
            if (right)
            {
                points.Add(new xyz(Width - CornerClipWidth, Length));
                points.Add(new xyz(Width, Length - CornerClipLength));
            }
            else
                points.Add(new xyz(Width, Length));
            points.Add(new xyz(Width, 0));
            return points.ToArray();
        }

        /// <summary>
        /// Polygon of 36 sides inscribed in the circle, centred at (D/2, D/2) so the circle sits
        /// where a square plate of side D would.
        /// </summary>
        public static xyz[] CreateCircle(double Diameter)
        {
            double radius = Diameter / 2.0;
            var points = new xyz[CircleSegments];
            for (int i = 0; i < CircleSegments; i++)
            {
                double angle = 2.0 * Math.PI * i / CircleSegments;
                points[i] = new xyz(radius + radius * Math.Cos(angle), radius + radius * Math.Sin(angle));
            }
            return points;
        }

        /// <summary>
        /// Right triangle with the right angle at the origin: (0,0), (0,Height), (Base,0).
        /// </summary>
        public static xyz[] CreateRightTriangle(double Height, double Base)
        {
            return new[] { new xyz(0, 0), new xyz(0, Height), new xyz(Base, 0) };
        }

        /// <summary>
        /// Weld along the contour edges that the arrangement names. TopSide follows the points of
        /// the contour at its greatest y, from left to right.
        /// </summary>
        public static TWeldsGroup CreateWeldsGroup(xyz InsertionPoint, Weld Weld, xyz[] Contour, double Size, FilletArrangeType FilletType, WeldsArrangementType Arrangement)
        {
            var group = new TWeldsGroup(InsertionPoint, Weld, Size, FilletType);
            switch (Arrangement)
            {
                case WeldsArrangementType.TopSide:
                    double top = Contour.Max(p => p.y);
                    foreach (xyz point in Contour.Where(p => Math.Abs(p.y - top) <= MathEx.ZERO).OrderBy(p => p.x))
                        group.AddPoint(point);
                    break;
            }
            return group;
        }

        /// <summary>
        /// Weld on the outline of a section (its first border, about the section's own origin), as
        /// for a column welded to its base plate.
        /// </summary>
        public static TWeldsGroup CreateWeldsGroup(xyz InsertionPoint, Weld Weld, double Size, FilletArrangeType FilletType, Section Section)
        {
            var group = new TWeldsGroup(InsertionPoint, Weld, Size, FilletType);
            foreach (xyz point in Section.Border[0])
                group.AddPoint(point);
            return group;
        }
    }
}
