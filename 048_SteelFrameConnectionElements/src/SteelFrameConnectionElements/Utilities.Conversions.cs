/*
 * Converts connection enums and geometry-library points into the types the drawing code uses. A
 * corner-clip value maps one-to-one onto its drawing counterpart, and 2D or 3D points, singly or
 * as sequences, become xyz values built from X and Y.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace SteelFrameConnectionElements
{
    public static partial class Utilities
    {

        public static CornerClipType ToCornerClipType(this CornerClip cornerClip)
        {
            switch (cornerClip)
            {
                case CornerClip.None:
                    return CornerClipType.None;
                case CornerClip.Left:
                    return CornerClipType.Left;
                case CornerClip.Right:
                    return CornerClipType.Right;
                case CornerClip.Both:
                    return CornerClipType.Both;
                default:
                    // Any value outside the four named cases, such as an arbitrary integer cast to
                    // the enum, raises ArgumentException with no message.
                    throw new ArgumentException();
            }
        }

        public static xyz ToXYZ(this DPoint2d point)
        {
            return new xyz(point.X, point.Y);
        }

        public static xyz ToXYZ(this DPoint3d point)
        {
            // Only X and Y are passed on, so the point's Z is not used.
            return new xyz(point.X, point.Y);
        }

        public static xyz[] ToXYZ(this IEnumerable<DPoint2d> points)
        {
            return points.Select(x => x.ToXYZ()).ToArray();
        }

        public static xyz[] ToXYZ(this IEnumerable<DPoint3d> points)
        {
            return points.Select(x => x.ToXYZ()).ToArray();
        }
    }
}
