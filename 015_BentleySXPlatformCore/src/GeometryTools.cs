/*
 * 2D geometry tests: a segment intersection test, and a point-in-polygon test built on it that
 * counts crossings of a horizontal ray.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace General.Core
{
  public static class GeometryTools
  {
    public const double FactorTolerance = 1e-4;
    /// <summary>
    /// Solves for r along the first segment and s along the second; both must lie in [-tolFactor,
    /// 1+tolFactor]. d is zero for parallel or collinear segments, which return false.
    /// </summary>
    public static bool LineIntersectsLine(DPoint2d l1p1, DPoint2d l1p2, DPoint2d l2p1, DPoint2d l2p2, double tolFactor = 0)
      {
      double q = (l1p1.Y - l2p1.Y) * (l2p2.X - l2p1.X) - (l1p1.X - l2p1.X) * (l2p2.Y - l2p1.Y);
      double d = (l1p2.X - l1p1.X) * (l2p2.Y - l2p1.Y) - (l1p2.Y - l1p1.Y) * (l2p2.X - l2p1.X);

      if (d == 0)
        return false;

      double r = q / d;

      q = (l1p1.Y - l2p1.Y) * (l1p2.X - l1p1.X) - (l1p1.X - l2p1.X) * (l1p2.Y - l1p1.Y);
      double s = q / d;

      return r >= -tolFactor && r <= (1 + tolFactor) && s >= -tolFactor && s <= (1 + tolFactor);

      }
    /// <summary>
    /// Casts a ray leftward from point to beyond minX and counts edge crossings; an odd count means
    /// inside. For example, with the square (0,0),(2,0),(2,2),(0,2) and point (1,1), only the left
    /// edge is crossed, so the point is inside.
    /// </summary>
    public static bool PointInPolygon(DPoint2d point, IReadOnlyList<DPoint2d> polygon, double tolFactor = 0)
      {
      if (polygon.Count == 0)
        return false;

      double minX = polygon[0].X;
        foreach (DPoint2d point1 in polygon)
          minX = Math.Min(minX, point1.X);

        int n_intersections = 0;
        for (int n = 0; n < polygon.Count; n++)
          {
            DPoint2d next = (n == polygon.Count - 1) ? polygon[0] : polygon[n + 1];

            // A point closer to a vertex than tolFactor times that edge's length counts as inside
            // at once.
            if (point.Distance(polygon[n]) < polygon[n].Distance(next) * tolFactor)
              return true;

            if (LineIntersectsLine(polygon[n], next, point, new DPoint2d(minX - 1, point.Y), tolFactor))
            n_intersections++;
          }

      return (n_intersections % 2 != 0);
      }
  }

  }
