/*
 * Static geometry helpers for xyz points and for point arrays treated as closed polygons. They
 * cover averages, bounds, areas, gravity centres and inertias; line, plane and polygon
 * intersections; point-in-polygon and distance tests; rotations of points, axes and 4x4 matrices;
 * offsets; and a sampled catenary arch. Most 3D polygon routines follow one path: AxisBuilder
 * builds an Axis for the points, each point goes through ToLocal, a 2D routine works on local x
 * and y, and results are mapped back with ToGlobal. A polygon's last vertex joins back to its
 * first, and the closing point is never repeated in the array. Overloads without a tolerance pass
 * MathEx.ZERO to their tolerance-taking version.
 */
using System;

namespace MathExtensions.XYZ
{
    public static class MathXYZ
    {
        //***************************************************
        // ** MÉTODOS PRIVADOS **
        //***************************************************

        private static void Swap(ref xyz Point1, ref xyz Point2)
        {
            var temp = Point1;
            Point1 = Point2;
            Point2 = temp;
        }

        /// <summary>
        /// Even-odd crossing test that looks only at x and y. A ray from P towards +x is tested
        /// against each edge, and C flips at every crossing, so an odd number of crossings leaves C
        /// true. A point that lies exactly on an edge can land on either side, which is why
        /// IsPointInPolygonXY checks the contour before calling this.
        /// </summary>
        private static bool IsPointInPolygonXY_PointInPolygonXY(xyz P, xyz[] Polygon)
        {
            bool C = false;

            // Aparece en http://en.wikipedia.org/wiki/Point_on_polygon
            if (Polygon.Length < 3) return C;
            // j trails i by one and starts at the last vertex, so the pairs (j, i) visit every
            // edge, including the closing edge from last to first.
            for (int i = 0, j = Polygon.Length - 1; i < Polygon.Length; j = i++)
            {
                // The first clause keeps only edges whose ends lie on opposite sides of y = P.y,
                // so the denominator Polygon[j].y - Polygon[i].y is never zero. The second clause
                // counts a crossing only if it lies right of P. Example: square
                // (0,0),(2,0),(2,2),(0,2) with P = (1,1). Only the edges x = 0 and x = 2 straddle
                // y = 1. Only the crossing at x = 2 is right of P, so C flips once and is true.
                if ((((Polygon[i].y > P.y) != (Polygon[j].y > P.y)) &&
                (P.x < (P.y - Polygon[i].y) * (Polygon[j].x - Polygon[i].x) / (Polygon[j].y - Polygon[i].y) + Polygon[i].x))) C = !C;
            }

            return C;
        }

        /// <summary>
        /// Distance from P to the segment L1-L2, used edge by edge in DistancePointAndPolygonXY.
        /// The Axis is built from L1, L2 and a point one unit above L1 along global Z. The code
        /// reads local x as the position along the segment from L1 and |local z| as the
        /// perpendicular distance. Positions before L1 or beyond the segment's length fall back to
        /// the distance to the nearer end.
        /// </summary>
        private static double DistancePointAndPolygonXY_DistancePointAndLine(xyz P, xyz L1, xyz L2)
        {
            // A zero-length segment is handled as a single point before any Axis is built.
            if (L1 == L2) return P.DistanceToPoint(L1);
            var A = AxisBuilder.Create(L1, L2, L1 + xyz.UNITARY_Z);
            if (A == null) return 0;
            xyz QL = A.ToLocal(P);
            if (QL.x < -MathEx.ZERO) return P.DistanceToPoint(L1);
            if (QL.x > L1.DistanceToPoint(L2) + MathEx.ZERO) return P.DistanceToPoint(L2);
            return Math.Abs(QL.z);
        }

        /// <summary>
        /// Copies the vertices, in order, into a Polygon wrapper, which is the input form that the
        /// ConvexPolygonIntersection class takes.
        /// </summary>
        private static Polygon ConvexPolygonIntersection_CreatePolygon(xyz[] Polygon)
        {
            var polyWrapper = new Polygon();

            for (int pCount = 0; pCount < Polygon.Length; pCount++)
            {
                polyWrapper.AddNode(Polygon[pCount]);
            }

            return polyWrapper;
        }

        /// <summary>
        /// Returns a new array holding every point mapped into Axis's local frame, and leaves the
        /// input unchanged. FirstNonConvexIndexInVector uses it to measure the polygon's signed XY
        /// area in each corner's frame.
        /// </summary>
        private static xyz[] FirstNonConvexIndexInVector_LocalPoints(xyz[] Points, Axis Axis)
        {
            var Return = new xyz[Points.Length];
            for (int j = 0; j < Points.Length; j++)
            {
                Return[j] = Axis.ToLocal(Points[j]);
            }
            return Return;
        }

        /// <summary>
        /// One edge's share of the polygon's second-moment integrals about the local origin. The
        /// edge runs from Points[Index] to the next vertex, wrapping to Points[0] after the last.
        /// The shares add up to the full integrals only when InertiasXY sums them over every edge.
        /// </summary>
        private static void InertiasXY_CalculateLineInertia(xyz[] Points, int Index, out double IwwL, out double IvvL, out double IwvL)
        {
            xyz Point1 = Points[Index];
            xyz Point2 = (Index == Points.Length - 1) ? Points[0] : Points[Index + 1];
            // Edge share of the integral of y² over the area. Unit square (0,0),(1,0),(1,1),(0,1):
            // only the top edge (1,1)->(0,1) gives a non-zero term, 1*2/24*(4+0) = 1/3, which is
            // that integral.
            IwwL = (Point1.x - Point2.x) * (Point2.y + Point1.y) / 24.0 * (Math.Pow(Point2.y + Point1.y, 2) + Math.Pow(Point2.y - Point1.y, 2));
            // Edge share of the integral of x². On the same square only the right edge
            // (1,0)->(1,1) contributes, 1*2/24*4 = 1/3.
            IvvL = (Point2.y - Point1.y) * (Point2.x + Point1.x) / 24.0 * (Math.Pow(Point2.x + Point1.x, 2) + Math.Pow(Point2.x - Point1.x, 2));
            IwvL = 0.0;
            // A vertical edge adds nothing to the integral of x·y, and the formula divides by
            // Point1.x - Point2.x, so such edges keep 0. On the unit square only the top edge
            // gives a non-zero term, 0.25*1²*1 = 1/4.
            if (Math.Abs(Point2.x - Point1.x) > MathEx.ZERO)
            {
                IwvL = 1.0 / (Point1.x - Point2.x) * (
                 (1.0 / 8.0) * Math.Pow(Point2.y - Point1.y, 2) * (Point2.x + Point1.x) * (Point2.x * Point2.x + Point1.x * Point1.x) +
                 (1.0 / 3.0) * (Point1.y - Point2.y) * (-Point2.x * Point1.y + Point1.x * Point2.y) * (Point2.x * Point2.x + Point2.x * Point1.x + Point1.x * Point1.x) +
                 0.25 * Math.Pow(-Point2.x * Point1.y + Point1.x * Point2.y, 2) * (Point2.x + Point1.x));
            }
        }

        /// <summary>
        /// Solves A1*u + B1*v = d1 and A2*u + B2*v = d2 by Cramer's rule. Component1 is v, and
        /// Component2 is u, taken from whichever equation has a non-negligible A. Example: A1=1,
        /// B1=0, A2=0, B2=1, d1=3, d2=4 gives v = (1*4 - 0)/1 = 4 and u = 3/1 = 3.
        /// </summary>
        private static void IntersectionBetweenTwoPlanes_CalculateComponents(double d1, double d2, double A1, double B1, double A2, double B2, out double Component1, out double Component2)
        {
            Component1 = (A1 * d2 - A2 * d1) / (A1 * B2 - A2 * B1);
            if (Math.Abs(A1) > MathEx.ZERO)
                Component2 = (d1 - B1 * Component1) / A1;
            else
                Component2 = (d2 - B2 * Component1) / A2;
        }

        /// <summary>
        /// Vertex lookup that wraps only Index == Length back to vertex 0, so a caller can ask for
        /// i + 1 on the last edge.
        /// </summary>
        private static xyz ArePolygonsIntersect_GetClosedPoint(int Index, xyz[] Polygon)
        {
            if (Index == Polygon.Length)
                return Polygon[0];
            return Polygon[Index];
        }

        /// <summary>
        /// Checks vertices only, using CloseTo within Tolerance; points on edges are not matched.
        /// </summary>
        private static bool ArePolygonsIntersect_PointIsInPolygon(xyz[] Polygon, xyz Point, double Tolerance)
        {
            for (int j = 0; j < Polygon.Length; j++)
            {
                if (Polygon[j].CloseTo(Point, Tolerance)) return true;
            }
            return false;
        }

        /// <summary>
        /// Lets ArePolygonsIntersect ignore crossings that fall on a vertex of either polygon, so
        /// shapes that meet only at corners do not count.
        /// </summary>
        private static bool ArePolygonsIntersect_PointIsInOpeningsPoints(xyz[] Polygon1, xyz[] Polygon2, xyz PointIntersection, double Tolerance)
        {
            return
            ArePolygonsIntersect_PointIsInPolygon(Polygon1, PointIntersection, Tolerance) ||
            ArePolygonsIntersect_PointIsInPolygon(Polygon2, PointIntersection, Tolerance);
        }

        /// <summary>
        /// Tests segment A1-A2 against each edge of Polygon2 with Intersection in both-segments
        /// mode. It stops at the first crossing that is not at a vertex of either polygon.
        /// </summary>
        private static bool ArePolygonsIntersect_Intersect(xyz[] Polygon1, xyz[] Polygon2, xyz A1, xyz A2, double Tolerance)
        {
            for (int i = 0; i < Polygon2.Length; i++)
            {
                if (MathXYZ.Intersection(A1, A2,
                  ArePolygonsIntersect_GetClosedPoint(i, Polygon2), ArePolygonsIntersect_GetClosedPoint(i + 1, Polygon2), true, Tolerance, out xyz I) &&
                  !ArePolygonsIntersect_PointIsInOpeningsPoints(Polygon1, Polygon2, I, Tolerance))
                    return true;
            }
            return false;
        }

        //***************************************************
        //** MÉTODOS PUBLICOS **
        //***************************************************

        public static xyz Average(xyz[] Points)
        {
            // Vertex mean. An empty array returns xyz.ZERO before any division by zero.
            var P = xyz.ZERO;
            if (Points.Length == 0) return P;
            for (int i = 0; i < Points.Length; i++)
            {
                P += Points[i];
            }
            // Scaling by 1.0 / Length keeps the division in floating point; three points summing
            // to (3,6,0) give (1,2,0).
            P = (1.0 / Points.Length) * P;
            return P;
        }

        /// <summary>
        /// Area of a planar polygon in any orientation, measured in the plane of its Axis. A null
        /// array, fewer than three points, or a polygon with no buildable Axis gives 0.
        /// </summary>
        public static double Area(xyz[] Points)
        {
            GravityCenterAndArea(Points, out _, out double Area);
            return Area;
        }

        /// <summary>
        /// Reverses the array in place by swapping mirrored pairs; an odd length leaves the middle
        /// element alone. Length 5 swaps 0&lt;-&gt;4 and 1&lt;-&gt;3. Reverse, by contrast, returns
        /// a new array.
        /// </summary>
        public static void Invert(xyz[] Points)
        {
            for (int i = 0; i < Points.Length / 2; i++)
            {
                Swap(ref Points[i], ref Points[Points.Length - 1 - i]);
            }
        }

        /// <summary>
        /// Samples Number points of an arch over x from 0 to Base. It rises from y ≈ 0 at both ends
        /// to y = Height at x = Base/2, following y = Param + Height - Param*cosh((x -
        /// Base/2)/Param). Param is searched so that the ends land on zero. Number counts both
        /// ends, so the points are Base/(Number-1) apart.
        /// </summary>
        public static xyz[] Catenary(int Number, double Base, double Height)
        {
            int Iterations = 100000;
            double Param = Base;
            double Step = Param / 10;
            double Error;
            double OldError = 0;
            // The stop threshold scales with the larger dimension; Base 10 with Height 4 stops
            // once |Error| < 1e-14.
            double ErrorAdmisible = 1E-15 * Math.Max(Base, Height);
            int i;
            int j = 0;
            var P = new xyz[Number];
            // When Height/Base is below 1e-4 or above 10000, the search is skipped and the points
            // follow two straight lines: (0,0) to (Base/2, Height) to (Base, 0). Example: Base 4,
            // Height 0.0002, Number 5 gives y = 0, 0.0001, 0.0002, 0.0001, 0. Here the rising
            // branch is i < Number/2 in integer division.
            if (Math.Abs(Height / Base) < 1E-4 || Math.Abs(Height / Base) > 10000)
            {
                for (i = 0; i < Number; i++)
                {
                    double TempX = Base * i / (Number - 1);
                    double TempY = (i < Number / 2) ? (2 * Height / Base) * TempX : (Height - 2 * Height / Base * (TempX - Base / 2));
                    P[i] = new xyz(TempX, TempY);
                }
                return P;
            }
            do
            {
                // Error is the curve's y at x = 0 for the current Param, and it must reach 0 so
                // the arch starts on the base line.
                Error = Height + Param - Param * Math.Cosh(Base / 2 / Param);
                if (j > 0)
                {
                    // Step search: the direction flips when the error grew since the last try, and
                    // the step halves whenever the error changed sign, meaning the root was
                    // stepped over.
                    if (Math.Abs(Error) > Math.Abs(OldError)) Step = -Step;
                    if (Math.Sign(Error) != Math.Sign(OldError)) Step = Step / 2;
                }
                // Param is held at MathEx.ZERO or above because it divides the cosh argument.
                Param = Math.Max(MathEx.ZERO, Param + Step);
                OldError = Error;
                j++;
            } while (j != Iterations && !(Math.Abs(Error) < ErrorAdmisible));
            for (i = 0; i < Number; i++)
            {
                double TempX = Base * i / (Number - 1);
                // At x = Base/2 the cosh term is Param, so y = Height. At x = 0 and x = Base, y
                // equals the final Error.
                double TempY = Param + Height - Param * Math.Cosh((TempX - Base / 2) / Param);
                P[i] = new xyz(TempX, TempY);
            }
            return P;
        }

        /// <summary>
        /// Replaces the caller's reference with a new zero-filled array; the old contents are not
        /// carried over.
        /// </summary>
        public static void SetMatrix(ref double[,] M, int Rows, int Columns)
        {
            M = new double[Rows, Columns];
        }

        /// <summary>
        /// Same as SetMatrix, but for a one-dimensional array of length Longitud.
        /// </summary>
        public static void SetVector(ref double[] V, int Longitud)
        {
            V = new double[Longitud];
        }

        /// <summary>
        /// Matches with the xyz == operator, not with CloseTo and a tolerance as the polygon checks
        /// do.
        /// </summary>
        public static bool EqualToAny(xyz Point, xyz[] Points)
        {
            for (int j = 0; j < Points.Length; j++)
            {
                if (Point == Points[j]) return true;
            }
            return false;
        }

        /// <summary>
        /// Compares two vertex loops that may start at different vertices. It finds the first
        /// vertex of P2 close to P1[0], then walks both loops in the same direction from that
        /// offset, so a loop listed in reverse order is not equal. Example: P1 = A,B,C and P2 =
        /// C,A,B gives k = 1, so P1[i] is compared with P2[(1+i)%3] = A,B,C. Two empty arrays
        /// compare equal.
        /// </summary>
        public static bool EqualPolygon(xyz[] P1, xyz[] P2, double Tolerance)
        {
            if (P1.Length != P2.Length) return false;
            // Alineamos la segunda lista con la primera
            int k;
            // If no vertex matches, k ends at Length. The modulo then starts the walk at P2[0],
            // whose first comparison fails.
            for (k = 0; k < P1.Length; k++)
            {
                if (P1[0].CloseTo(P2[k], Tolerance)) break;
            }

            for (int i = 0; i < P1.Length; i++)
            {
                if (!P1[i].CloseTo(P2[(k + i) % P1.Length], Tolerance)) return false;
            }
            return true;
        }

        public static bool EqualPolygon(xyz[] P1, xyz[] P2)
        {
            return EqualPolygon(P1, P2, MathEx.ZERO);
        }

        public static bool AreOpposite(xyz V1, xyz V2)
        {
            return V1.OppositeTo(V2);
        }

        /// <summary>
        /// Both directions are normalised before the cross product, so each component tested
        /// against MathEx.ZERO is bounded by the sine of the angle between them, whatever the
        /// distances are.
        /// </summary>
        public static bool IsCollinear(xyz P1, xyz P2, xyz P3)
        {
            xyz V1 = (P2 - P1).Unitary();
            xyz V2 = (P3 - P1).Unitary();
            xyz V3 = V1 * V2; // Producto vectorial
            if (Math.Abs(V3.x) < MathEx.ZERO && Math.Abs(V3.y) < MathEx.ZERO && Math.Abs(V3.z) < MathEx.ZERO) return true;
            return false;
        }

        /// <summary>
        /// These four wrappers rotate the given Axis in place through its own methods and return
        /// nothing.
        /// </summary>
        public static void RotateAxis(Axis Axis, double AngleDeg, xyz Vector)
        {
            Axis.Rotate(AngleDeg, Vector);
        }

        public static void RotateAxisAboutX(Axis Axis, double AngleDeg)
        {
            Axis.RotateAboutX(AngleDeg);
        }

        public static void RotateAxisAboutY(Axis Axis, double AngleDeg)
        {
            Axis.RotateAboutY(AngleDeg);
        }

        public static void RotateAxisAboutZ(Axis Axis, double AngleDeg)
        {
            Axis.RotateAboutZ(AngleDeg);
        }

        /// <summary>
        /// Centre of the axis-aligned bounding box, not the vertex mean. Points
        /// (0,0,0),(1,0,0),(10,0,0) give (5,0,0), whereas Centroid gives (11/3,0,0). Empty input
        /// gives xyz.ZERO.
        /// </summary>
        public static xyz GeometricCenter(xyz[] Points)
        {
            if (Points.Length == 0) return xyz.ZERO;
            double minX = Points[0].x;
            double maxX = Points[0].x;
            double minY = Points[0].y;
            double maxY = Points[0].y;
            double minZ = Points[0].z;
            double maxZ = Points[0].z;
            for (int i = 1; i < Points.Length; i++)
            {
                minX = Math.Min(minX, Points[i].x);
                maxX = Math.Max(maxX, Points[i].x);
                minY = Math.Min(minY, Points[i].y);
                maxY = Math.Max(maxY, Points[i].y);
                minZ = Math.Min(minZ, Points[i].z);
                maxZ = Math.Max(maxZ, Points[i].z);
            }
            return new xyz((maxX + minX) / 2, (maxY + minY) / 2, (maxZ + minZ) / 2);
        }

        /// <summary>
        /// Same vertex mean as Average, with xyz.ZERO for empty input. IsPointInPolygonPlane uses
        /// it as an interior reference point.
        /// </summary>
        public static xyz Centroid(xyz[] Points)
        {
            int Num = Points.Length;
            if (Num == 0) return xyz.ZERO;
            xyz P = xyz.ZERO;
            for (int i = 0; i < Num; i++) P += Points[i];
            P /= Num;
            return P;
        }

        /// <summary>
        /// Crossing of the infinite lines through A1-A2 and B1-B2, assuming the lines share a
        /// plane. Both cross products then lie along that plane's normal, so K = ±|(B1-A1)×V2| /
        /// |V1×V2| is the parameter along A1-A2. The sign comes from whether the two products point
        /// the same way. K is not limited to the segments. Example: A1=(0,0,0), A2=(2,0,0),
        /// B1=(1,-1,0), B2=(1,1,0) gives VP=(0,0,4), P1OP2P=(0,0,2), K=0.5 and the point (1,0,0).
        /// </summary>
        public static bool CoplanarIntersection(xyz A1, xyz A2, xyz B1, xyz B2, out xyz Intersection)
        {
            Intersection = xyz.ZERO;
            var V1 = A2 - A1;
            var V2 = B2 - B1;

            var VP = V1 * V2;
            var P1OP2P = (B1 - A1) * V2;

            double Den = VP.Length();
            double Num = P1OP2P.Length();
            // Near-parallel directions give a vanishing denominator, so the method returns false
            // with Intersection left at xyz.ZERO.
            if (Den < MathEx.ZERO) return false;
            double K = Num / Den;
            if (VP.DotBy(P1OP2P) < 0) K = -K;

            Intersection = A1 + K * V1;
            return true;
        }

        /// <summary>
        /// Reports only whether a crossing was found and discards the point. CoplanarIntersection
        /// returns false only when V1 × V2 is shorter than MathEx.ZERO.
        /// </summary>
        public static bool LineIntersection(xyz A1, xyz A2, xyz B1, xyz B2, double Tolerance)
        {
            xyz V1 = A2 - A1;
            xyz V2 = B2 - B1;
            xyz V = (V1 * V2); // Producto vectorial
            xyz Po = (A1 - B1).DotBy(V) * V;
            xyz V1T = B1 + Po;
            xyz V2T = B2 + Po;
            return MathXYZ.CoplanarIntersection(A1, A2, V1T, V2T, out _);
        }

        /// <summary>
        /// Defaults to requiring the point on both segments, with MathEx.ZERO as tolerance.
        /// </summary>
        public static bool Intersection(xyz A1, xyz A2, xyz B1, xyz B2, out xyz IntP)
        {
            return Intersection(A1, A2, B1, B2, PointBelongsTo.BothLines, MathEx.ZERO, out IntP);
        }

        public static bool Intersection(xyz A1, xyz A2, xyz B1, xyz B2, bool BelongBothLines, out xyz IntP)
        {
            return Intersection(A1, A2, B1, B2, BelongBothLines, MathEx.ZERO, out IntP);
        }

        /// <summary>
        /// BelongBothLines false maps to AnyLine, meaning the infinite lines, not to InitialLine or
        /// FinalLine.
        /// </summary>
        public static bool Intersection(xyz A1, xyz A2, xyz B1, xyz B2, bool BelongBothLines, double Tolerance, out xyz IntP)
        {
            return Intersection(A1, A2, B1, B2, BelongBothLines ? PointBelongsTo.BothLines : PointBelongsTo.AnyLine, Tolerance, out IntP);
        }

        /// <summary>
        /// Endpoint shortcuts come first. If an end of A is within Tolerance of an end of B, that
        /// end of A is returned, and the result is true only if the directions are not parallel,
        /// i.e. their cross product is longer than Tolerance. Collinear segments sharing an end
        /// therefore return false with IntP still set. Otherwise line B is shifted into a plane
        /// through A and the infinite lines are crossed. BelongsToLine then decides which segments
        /// must contain the point.
        /// </summary>
        public static bool Intersection(xyz A1, xyz A2, xyz B1, xyz B2, PointBelongsTo BelongsToLine, double Tolerance, out xyz IntP)
        {
            bool Return = false;
            if (A1.CloseTo(B1, Tolerance))
            {
                IntP = A1;
                return ((A2 - A1) * (B2 - B1)).Length() > Tolerance;
            }
            if (A1.CloseTo(B2, Tolerance))
            {
                IntP = A1;
                return ((A2 - A1) * (B2 - B1)).Length() > Tolerance;
            }
            if (A2.CloseTo(B1, Tolerance))
            {
                IntP = A2;
                return ((A2 - A1) * (B2 - B1)).Length() > Tolerance;
            }
            if (A2.CloseTo(B2, Tolerance))
            {
                IntP = A2;
                return ((A2 - A1) * (B2 - B1)).Length() > Tolerance;
            }

            // Calculamos Vector paralelo a ambas rectas
            xyz V1 = A2 - A1;
            xyz V2 = B2 - B1;
            // V is the unit common normal, and Po is the part of A1 - B1 along it. So B1 + Po and
            // B2 + Po lie on a copy of line B moved into the plane through A1 spanned by both
            // directions. For skew lines the crossing found is the point on line A closest to line
            // B.
            xyz V = (V1 * V2).Unitary(); // Producto vectorial
            xyz Po = (A1 - B1).DotBy(V) * V;
            xyz V1T = B1 + Po;
            xyz V2T = B2 + Po;
            // Llamamos a la interseccion coplanar
            Return = CoplanarIntersection(A1, A2, V1T, V2T, out IntP);

            // Si la comprobacion anterior ha sido correcta comprobamos si el punto intersección obtenido pertenece a las líneas
            if (!Return) return false;
            // Containment goes through PointAndLineIntersection, which can snap IntP to a segment
            // end within Tolerance. For BothLines, the point snapped on A is what is then tested
            // against B.
            switch (BelongsToLine)
            {
                case PointBelongsTo.AnyLine:
                    return Return;
                case PointBelongsTo.InitialLine:
                    return MathXYZ.PointAndLineIntersection(IntP, A1, A2, Tolerance, out IntP);
                case PointBelongsTo.FinalLine:
                    return MathXYZ.PointAndLineIntersection(IntP, B1, B2, Tolerance, out IntP);
                case PointBelongsTo.BothLines:
                    return MathXYZ.PointAndLineIntersection(IntP, A1, A2, Tolerance, out IntP) && MathXYZ.PointAndLineIntersection(IntP, B1, B2, Tolerance, out IntP);
                default:
                    // Values outside the four named cases give false.
                    return false;
            }
        }

        /// <summary>
        /// Crosses line L1-L2 with the plane through P with normal N. N need not be unit, since its
        /// length cancels in K. K = N·(P-L1) / N·(L2-L1) is the parameter along the line, not
        /// clamped to the segment. Example: L1=(0,0,0), L2=(0,0,2), P=(0,0,1), N=(0,0,1) gives K =
        /// 1/2 and the point (0,0,1). A line parallel to the plane returns false with xyz.ZERO.
        /// </summary>
        public static bool IntersectionLineAndPlane(xyz L1, xyz L2, xyz P, xyz N, out xyz Intersection)
        {
            double Den = N.DotBy(L2 - L1);
            Intersection = xyz.ZERO;
            if (Math.Abs(Den) < MathEx.ZERO) return false;
            double K = N.DotBy(P - L1) / Den;
            Intersection = L1 + K * (L2 - L1);
            return true;
        }

        /// <summary>
        /// Test for the segment's interior only. The unit vectors from P to the two ends must point
        /// away from each other (dot product below 0), and the distance from DistancePointAndLine
        /// must not exceed Tolerance. Ends are handled by PointAndLineIntersection, which checks
        /// them before calling this.
        /// </summary>
        public static bool PointWithinLine(xyz P, xyz L1, xyz L2, double Tolerance)
        {
            xyz V1 = (L1 - P).Unitary();
            xyz V2 = (L2 - P).Unitary();
            if (V1.DotBy(V2) >= 0 || MathXYZ.DistancePointAndLine(P, L1, L2) > Tolerance) return false;
            return true;
        }

        public static bool PointWithinLine(xyz p, xyz l1, xyz l2)
        {
            return PointWithinLine(p, l1, l2, MathEx.ZERO);
        }

        /// <summary>
        /// Accepts the ends as well. A point within Tolerance of L1 or L2 is snapped to that exact
        /// end in Intersection, with L1 checked first. Otherwise Intersection is the point itself
        /// and the answer comes from PointWithinLine.
        /// </summary>
        public static bool PointAndLineIntersection(xyz Point, xyz L1, xyz L2, double Tolerance, out xyz Intersection)
        {
            if (Point.CloseTo(L1, Tolerance))
            {
                Intersection = L1;
                return true;
            }
            if (Point.CloseTo(L2, Tolerance))
            {
                Intersection = L2;
                return true;
            }
            Intersection = Point;
            return PointWithinLine(Point, L1, L2, Tolerance);
        }

        public static bool PointWithinLineOrEnds(xyz P, xyz L1, xyz L2, double Tolerance)
        {
            return MathXYZ.PointAndLineIntersection(P, L1, L2, Tolerance, out _);
        }

        public static bool PointWithinLineOrEnds(xyz P, xyz L1, xyz L2)
        {
            return PointWithinLineOrEnds(P, L1, L2, MathEx.ZERO);
        }

        /// <summary>
        /// True when P lies strictly between the end caps of the cylinder round segment L1-L2 and
        /// no farther than Radius from its axis. The code reads local x as the position along the
        /// segment from L1, and local y and z as the offset across it. Example: local (5, 0.3, 0.4)
        /// on a segment 10 long with Radius 0.5 has √(0.09+0.16) = 0.5, so Radius minus that is 0
        /// &gt; -ZERO and P counts as inside. Points at the ends fail the strict caps, so
        /// IsPointInContour checks them separately.
        /// </summary>
        public static bool PointWithinCylinder(xyz P, xyz L1, xyz L2, double Radius)
        {
            if (L1 == L2) return false;

            var Axis = AxisBuilder.Create(L1, L2);
            if (Axis == null) return false;
            var PL = Axis.ToLocal(P);
            return
            PL.x > MathEx.ZERO &&
            PL.x < L1.DistanceToPoint(L2) - MathEx.ZERO &&
            Radius - Math.Sqrt(PL.y * PL.y + PL.z * PL.z) > -MathEx.ZERO;
        }

        /// <summary>
        /// Half the length times the unit vector is half the vector, so for distinct points this is
        /// (P1+P2)/2.
        /// </summary>
        public static xyz MiddlePoint(xyz P1, xyz P2)
        {
            xyz VectorP1P2 = P2 - P1;
            return P1 + 0.5 * VectorP1P2.Length() * VectorP1P2.Unitary();
        }

        public static bool OffsetXY(double dist, ref xyz[] Points)
        {
            return OffsetXY(dist, ref Points, MathEx.ZERO);
        }

        /// <summary>
        /// Moves each edge i -&gt; i+1 to a parallel line and makes new vertex i the crossing of
        /// moved edge i with moved edge i-1. Each edge's Axis is built from the edge start, the
        /// edge end and a point one unit above the start along global Z, and the shift dist is
        /// applied along its local z. Points is overwritten as the second loop runs, so a false
        /// from that loop leaves the earlier vertices already replaced.
        /// </summary>
        public static bool OffsetXY(double dist, ref xyz[] Points, double Tolerance)
        {
            // Mete el poligono (Points) en la matriz (Polygon)
            // La matriz tiene doble número de nodos. Por cada punto del polígono se crean 2 
            if (Points.Length < 3) return false;
            // Slots 2*i and 2*i+1 hold the start and end of moved edge i.
            var Polygon = new xyz[2 * Points.Length];
            for (int i = 0; i < Points.Length; i++)
            {
                // Buscamos la recta que forman los dos puntos i e i+1 del polígono original y la alejamos a distancia dist
                xyz P2 = Points[i];
                xyz P1 = i == Points.Length - 1 ? Points[0] : Points[i + 1];
                Axis Axis = AxisBuilder.Create(P2, P1, P2 + xyz.UNITARY_Z);
                if (Axis == null) return false;
                // Edge end in local coordinates, placed at the edge length along local x from the
                // start.
                P1 = new xyz(P2.DistanceToPoint(P1), 0, 0);
                // Ya tenemos la recta en local del eje, ahora buscamos los dos puntos el local y el global
                P2 = xyz.ZERO;
                P2 = Axis.ToGlobal(new xyz(P2.x, P2.y, P2.z + dist));
                P1 = Axis.ToGlobal(new xyz(P1.x, P1.y, P1.z + dist));
                Polygon[2 * i] = P2;
                Polygon[2 * i + 1] = P1;
            }
            // Ya tenemos el poligono anterior alejado una distancia dist. Ahora buscamos la interseccion de cada pareja de estos
            for (int i = 0; i < Points.Length; i++)
            {
                xyz P1 = Polygon[2 * i];
                xyz P2 = Polygon[2 * i + 1];
                xyz P3, P4;
                // Vertex i lies between edge i-1 and edge i. For i = 0 the previous edge is the
                // closing edge from the last vertex, stored in the last two slots.
                if (i == 0)
                {
                    P3 = Polygon[2 * Points.Length - 2];
                    P4 = Polygon[2 * Points.Length - 1];
                }
                else
                {
                    P3 = Polygon[2 * (i - 1)];
                    P4 = Polygon[2 * (i - 1) + 1];
                }
                // Parallel neighbouring edges, such as three collinear vertices, have no crossing,
                // and the whole offset then reports false.
                if (!MathXYZ.CoplanarIntersection(P1, P2, P3, P4, out xyz Intersection)) return false;
                Points[i] = Intersection;
            }
            return true;
        }

        /// <summary>
        /// Scales every point about the area-weighted GravityCenter, not the vertex mean. Factor
        /// 0.5 moves each vertex halfway towards it, 1 leaves points unchanged, and a negative
        /// factor mirrors them through it.
        /// </summary>
        public static void Contract(double factor, ref xyz[] Points)
        {
            xyz centroid = GravityCenter(Points);
            for (int i = 0; i < Points.Length; i++) Points[i] = factor * (Points[i] - centroid) + centroid;
        }

        /// <summary>
        /// Target is a new array of the same length, so later changes to Target's slots do not
        /// touch Source.
        /// </summary>
        public static void Copy(xyz[] Source, out xyz[] Target)
        {
            Target = new xyz[Source.Length];
            for (int i = 0; i < Source.Length; i++)
            {
                Target[i] = Source[i];
            }
        }

        /// <summary>
        /// Removes consecutive duplicates (by ==) in one pass and shrinks the array. i -
        /// NumPointsDeleted - 1 is the index of the last kept point, so a run of equal points keeps
        /// only its first. Example: A,A,B,B,B,C becomes A,B,C with NumPointsDeleted 3. Non-adjacent
        /// repeats, and a last point equal to the first, stay in place.
        /// </summary>
        public static void CollapseDuplicates(ref xyz[] Points)
        {
            int NumPointsDeleted = 0;
            for (int i = 1; i < Points.Length; i++)
            {
                if (Points[i] == Points[i - NumPointsDeleted - 1]) { NumPointsDeleted++; }
                else Points[i - NumPointsDeleted] = Points[i];
            }
            Array.Resize(ref Points, Points.Length - NumPointsDeleted);
        }

        /// <summary>
        /// Null or empty input returns false with all six bounds at 0.
        /// </summary>
        public static bool Limits(xyz[] Points, out double Minx, out double Maxx, out double Miny, out double Maxy, out double Minz, out double Maxz)
        {
            Minx = 0; Maxx = 0; Miny = 0; Maxy = 0; Minz = 0; Maxz = 0;
            if (Points == null || Points.Length == 0) return false;

            Minx = Points[0].x; Miny = Points[0].y; Minz = Points[0].z;
            Maxx = Points[0].x; Maxy = Points[0].y; Maxz = Points[0].z;
            for (int i = 1; i < Points.Length; i++)
            {
                Minx = Math.Min(Minx, Points[i].x);
                Miny = Math.Min(Miny, Points[i].y);
                Minz = Math.Min(Minz, Points[i].z);
                Maxx = Math.Max(Maxx, Points[i].x);
                Maxy = Math.Max(Maxy, Points[i].y);
                Maxz = Math.Max(Maxz, Points[i].z);
            }

            return true;
        }

        /// <summary>
        /// Bounds over several arrays. Null or empty arrays are skipped, the first usable one seeds
        /// the six values, and later ones widen them. If none is usable, the result is false with
        /// zeros.
        /// </summary>
        public static bool Limits(xyz[][] Polygons, out double Minx, out double Maxx, out double Miny, out double Maxy, out double Minz, out double Maxz)
        {
            Minx = 0; Maxx = 0; Miny = 0; Maxy = 0; Minz = 0; Maxz = 0;

            if (Polygons == null || Polygons.Length == 0) return false;

            bool Return = false;
            for (int i = 0; i < Polygons.Length; i++)
            {
                if (Limits(Polygons[i], out double MinX1, out double MaxX1, out double MinY1, out double MaxY1, out double MinZ1, out double MaxZ1))
                {
                    if (Return)
                    {
                        Minx = Math.Min(Minx, MinX1);
                        Maxx = Math.Max(Maxx, MaxX1);
                        Miny = Math.Min(Miny, MinY1);
                        Maxy = Math.Max(Maxy, MaxY1);
                        Minz = Math.Min(Minz, MinZ1);
                        Maxz = Math.Max(Maxz, MaxZ1);
                    }
                    else
                    {
                        Minx = MinX1;
                        Maxx = MaxX1;
                        Miny = MinY1;
                        Maxy = MaxY1;
                        Minz = MinZ1;
                        Maxz = MaxZ1;
                        Return = true;
                    }
                }
            }

            return Return;
        }

        /// <summary>
        /// XY view of Limits; the z bounds are dropped.
        /// </summary>
        public static bool LimitsXY(xyz[] Points, out double Minx, out double Maxx, out double Miny, out double Maxy)
        {
            return MathXYZ.Limits(Points, out Minx, out Maxx, out Miny, out Maxy, out _, out _);
        }

        public static bool LimitsXY(xyz[][] Polygons, out double Minx, out double Maxx, out double Miny, out double Maxy)
        {
            return MathXYZ.Limits(Polygons, out Minx, out Maxx, out Miny, out Maxy, out _, out _);
        }

        /// <summary>
        /// Same-side test in the polygon's own plane. P and the vertex centroid must fall on the
        /// same side of every edge, where ZA and ZB are 2D cross products that give each side. This
        /// relies on the centroid lying on the inner side of every edge, which holds for convex
        /// polygons. P is rejected first if its local z exceeds Tolerance.
        /// </summary>
        public static bool IsPointInPolygonPlane(xyz Point, xyz[] PlaneVtxs, double Tolerance)
        {
            Axis Axis = AxisBuilder.CreateForPolygon(PlaneVtxs);

            // Llevamos P al Eje
            xyz P1 = Axis.ToLocal(Point);
            if (Math.Abs(P1.z) > Tolerance) return false;

            // Llevamos el polígono al Eje
            xyz[] Polygon = new xyz[PlaneVtxs.Length];
            for (int j = 0; j < PlaneVtxs.Length; j++)
            {
                Polygon[j] = Axis.ToLocal(PlaneVtxs[j]);
            }

            // Buscamos el baricentro en local y nos aseguramos que está en el plano del Eje
            xyz Bari = Centroid(Polygon);
            // A vertex set whose centroid lies off the local plane by more than Tolerance is
            // rejected.
            if (Math.Abs(Bari.z) > Tolerance) return false;

            // Comprobamos que el punto está en el Poligono
            for (int i = 0; i < Polygon.Length; i++)
            {
                int nextI = (i < Polygon.Length - 1) ? i + 1 : 0;
                // If P equals vertex i under ==, the loop stops early and P counts as inside.
                if (Polygon[i] == P1) break;

                // Square (0,0),(2,0),(2,2),(0,2), centroid (1,1), P = (3,1). On edge (2,0)->(2,2),
                // ZA = 0 - 2*(1-2) = 2 while ZB = 0 - 2*(3-2) = -2, so the signs differ and the
                // result is false.
                double ZA = (Bari.y - Polygon[i].y) * (Polygon[nextI].x - Polygon[i].x) - (Polygon[nextI].y - Polygon[i].y) * (Bari.x - Polygon[i].x);
                double ZB = (P1.y - Polygon[i].y) * (Polygon[nextI].x - Polygon[i].x) - (Polygon[nextI].y - Polygon[i].y) * (P1.x - Polygon[i].x);
                // A ZB near zero means P lies on this edge's line; that edge is skipped, so points
                // on the boundary count as inside.
                if (Math.Abs(ZB) < MathEx.ZERO) continue;
                if (Math.Sign(ZA) != Math.Sign(ZB)) return false;
            }
            return true;
        }

        public static bool IsPointInPolygonPlane(xyz Point, xyz[] PlaneVtxs)
        {
            return IsPointInPolygonPlane(Point, PlaneVtxs, MathEx.ZERO);
        }

        /// <summary>
        /// Extension method on xyz. A point on the boundary counts as outside, because the contour
        /// check returns false before the area test runs.
        /// </summary>
        public static bool IsPointInPolygonExcludingContours(this xyz P, xyz[] Polygon, bool VerifyCoplanarity, double Tolerance)
        {
            if (MathXYZ.IsPointInContour(P, Polygon, Tolerance)) return false;
            return IsPointInPolygon(P, Polygon, VerifyCoplanarity, Tolerance);
        }

        /// <summary>
        /// XY counterpart: the contour is excluded first, then the even-odd test runs on x and y.
        /// </summary>
        public static bool IsPointInPolygonExcludingContoursXY(xyz P, xyz[] Polygon, double Tolerance)
        {
            if (MathXYZ.IsPointInContour(P, Polygon, Tolerance)) return false;
            return IsPointInPolygonXY(P, Polygon, Tolerance);
        }

        public static bool IsPointInPolygon(xyz P, xyz[] Polygon)
        {
            return IsPointInPolygon(P, Polygon, true, MathEx.ZERO);
        }

        public static bool IsPointInPolygon(xyz P, xyz[] Polygon, double Tolerance)
        {
            return IsPointInPolygon(P, Polygon, true, Tolerance);
        }

        /// <summary>
        /// Point-in-polygon for any plane, working on the polygon's local XY. With
        /// VerifyCoplanarity false, the crossing test ignores P's local z, while the contour check
        /// still uses the full local point.
        /// </summary>
        public static bool IsPointInPolygon(xyz P, xyz[] Polygon, bool VerifyCoplanarity, double Tolerance)
        {
            if (Polygon.Length < 3) return false;

            // Creamos el polígono en local y nos quedamos con z
            Axis Axis = AxisBuilder.CreateForPolygon(Polygon);
            if (Axis == null) return false;

            // Comprobamos si el punto está en el plano del poligono
            xyz P1 = Axis.ToLocal(P);
            if (VerifyCoplanarity && Math.Abs(P1.z) > Tolerance) return false;

            // Llevamos el polígono al plano XY
            var PolygonXY = new xyz[Polygon.Length];
            for (int i = 0; i < Polygon.Length; i++) PolygonXY[i] = Axis.ToLocal(Polygon[i]);

            // Buscamos si P está en el polígono
            return IsPointInPolygonXY(P1, PolygonXY, Tolerance);
        }

        /// <summary>
        /// A point within Tolerance of the boundary counts as inside; otherwise the even-odd
        /// crossing test decides.
        /// </summary>
        public static bool IsPointInPolygonXY(xyz P, xyz[] Polygon, double Tolerance)
        {
            if (MathXYZ.IsPointInContour(P, Polygon, Tolerance)) return true;
            return IsPointInPolygonXY_PointInPolygonXY(P, Polygon);
        }

        /// <summary>
        /// Puts the corners in the given order and uses the same-side test of
        /// IsPointInPolygonPlane, so the corners are expected to go round a convex quad.
        /// </summary>
        public static bool IsPointInQuad(xyz P, xyz P1, xyz P2, xyz P3, xyz P4, double Tolerance)
        {
            var Polygon = new xyz[4];
            Polygon[0] = P1;
            Polygon[1] = P2;
            Polygon[2] = P3;
            Polygon[3] = P4;
            return MathXYZ.IsPointInPolygonPlane(P, Polygon, Tolerance);
        }

        public static bool IsPointInQuad(xyz p, xyz p1, xyz p2, xyz p3, xyz p4)
        {
            return IsPointInQuad(p, p1, p2, p3, p4, MathEx.ZERO);
        }

        /// <summary>
        /// Returns p's local y in the Axis built from l1, l2 and p, read as its distance from the
        /// line through l1 and l2. The result is 0 when no Axis can be built.
        /// </summary>
        public static double DistancePointAndLine(xyz p, xyz l1, xyz l2)
        {
            Axis Axis = AxisBuilder.Create(l1, l2, p);
            if (Axis == null) return 0;
            return Axis.ToLocal(p).y;
        }

        /// <summary>
        /// Absolute local z of Point in the polygon's Axis, i.e. its distance from the plane; 0
        /// when no Axis can be built.
        /// </summary>
        public static double DistancePointAndPolygonPlane(xyz Point, xyz[] Polygon)
        {
            Axis Axis = AxisBuilder.CreateForPolygon(Polygon);
            if (Axis == null) return 0;
            return Math.Abs(Axis.ToLocal(Point).z);
        }

        /// <summary>
        /// Smallest distance from P to the polygon's edges, including the closing edge. It measures
        /// the boundary, not the area, so a point inside still gets its distance to the nearest
        /// edge. Fewer than three vertices gives 0.
        /// </summary>
        public static double DistancePointAndPolygonXY(xyz P, xyz[] Polygon)
        {
            if (Polygon.Length < 3) return 0;

            double d = DistancePointAndPolygonXY_DistancePointAndLine(P, Polygon[0], Polygon[1]);
            for (int j = 1; j <= Polygon.Length - 2; j++)
            {
                d = Math.Min(d, DistancePointAndPolygonXY_DistancePointAndLine(P, Polygon[j], Polygon[j + 1]));
            }
            d = Math.Min(d, DistancePointAndPolygonXY_DistancePointAndLine(P, Polygon[Polygon.Length - 1], Polygon[0]));

            return d;
        }

        /// <summary>
        /// True when P is within Tolerance of a vertex, or inside a cylinder of radius Tolerance
        /// around an edge, checked edge by edge including the closing one. An empty array gives
        /// false.
        /// </summary>
        public static bool IsPointInContour(xyz P, xyz[] Polygon, double Tolerance)
        {
            for (int i = 0; i < Polygon.Length; i++)
            {
                var P1 = Polygon[i];
                var P2 = (i == Polygon.Length - 1) ? Polygon[0] : Polygon[i + 1];
                if (P.CloseTo(P1, Tolerance) || P.CloseTo(P2, Tolerance) || PointWithinCylinder(P, P1, P2, Tolerance))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsPointInContour(xyz P, xyz[] Polygon)
        {
            return IsPointInContour(P, Polygon, MathEx.ZERO);
        }

        /// <summary>
        /// Angle from the normalised dot product, in [0, π] radians or [0, 180] degrees. Cosines
        /// within MathEx.ZERO of 1 or -1 are set to exactly 0 or π, which also keeps values rounded
        /// just past ±1 away from Math.Acos, where they would give NaN. Example: (1,0,0) and
        /// (0,1,0) give π/2, or 90 when InRadians is false.
        /// </summary>
        public static double AngleBetweenVectors(xyz P1, xyz P2, bool InRadians)
        {
            double cosin = P1.DotBy(P2) / (P1.Length() * P2.Length());
            double angle;
            if (Math.Abs(cosin - 1) < MathEx.ZERO) { angle = 0; }
            else if (Math.Abs(cosin + 1) < MathEx.ZERO) { angle = Math.PI; }
            else { angle = Math.Acos(cosin); }
            if (!InRadians) angle *= 180 / Math.PI;
            return angle;
        }

        public static double AngleBetweenVectors(xyz P1, xyz P2)
        {
            return AngleBetweenVectors(P1, P2, true);
        }

        public static void SwapXYZ(ref xyz V1, ref xyz V2)
        {
            xyz temp = V1; V1 = V2; V2 = temp;
        }

        /// <summary>
        /// Bubble sort with Length full passes. Only strictly greater x values swap, so points with
        /// equal x keep their order.
        /// </summary>
        public static void SortByX(ref xyz[] Points)
        {
            for (int i = 0; i < Points.Length; i++)
            {
                for (int j = 0; j <= Points.Length - 2; j++)
                {
                    if (Points[j].x > Points[j + 1].x) SwapXYZ(ref Points[j], ref Points[j + 1]);
                }
            }
        }

        /// <summary>
        /// Same bubble sort as SortByX, keyed on y.
        /// </summary>
        public static void SortByY(ref xyz[] Points)
        {
            for (int i = 0; i < Points.Length; i++)
            {
                for (int j = 0; j <= Points.Length - 2; j++)
                {
                    if (Points[j].y > Points[j + 1].y) SwapXYZ(ref Points[j], ref Points[j + 1]);
                }
            }
        }

        /// <summary>
        /// Strict inside test of the box spanned by L1 and L2, widened by MathEx.ZERO on each side.
        /// Points on a face still pass, including a box that is flat in one axis, e.g. L1.z ==
        /// L2.z.
        /// </summary>
        public static bool IsPointInLimits(xyz P, xyz L1, xyz L2)
        {
            xyz LM1 = new xyz(Math.Max(L1.x, L2.x) + MathEx.ZERO, Math.Max(L1.y, L2.y) + MathEx.ZERO, Math.Max(L1.z, L2.z) + MathEx.ZERO);
            xyz LM2 = new xyz(Math.Min(L1.x, L2.x) - MathEx.ZERO, Math.Min(L1.y, L2.y) - MathEx.ZERO, Math.Min(L1.z, L2.z) - MathEx.ZERO);
            return P.x > LM2.x && P.x < LM1.x && P.y > LM2.y && P.y < LM1.y && P.z > LM2.z && P.z < LM1.z;
        }

        /// <summary>
        /// Rotates about the global Z axis through the origin, with A and B as MathEx's sine and
        /// cosine of the angle. At 90 (A=1, B=0), (1,0,0) maps to (0,1,0).
        /// </summary>
        public static xyz RotateAboutZ(double AngleDeg, xyz P)
        {
            // Puede girar sobre un solo punto o una lista de ellos
            double A = MathEx.SinDeg(AngleDeg);
            double B = MathEx.CosDeg(AngleDeg);
            return new xyz(P.x * B - P.y * A, P.x * A + P.y * B, P.z);
        }

        /// <summary>
        /// Returns a new array; the input array is unchanged.
        /// </summary>
        public static xyz[] RotateAboutZ(double AngleDeg, xyz[] Vector)
        {
            // Puede girar sobre un solo punto o una lista de ellos
            xyz[] Value = new xyz[Vector.Length];
            for (int i = 0; i < Vector.Length; i++)
            {
                Value[i] = RotateAboutZ(AngleDeg, Vector[i]);
            }
            return Value;
        }

        /// <summary>
        /// Here y' = y*B + z*A and z' = -y*A + z*B, so at A=1, B=0 the point (0,1,0) maps to
        /// (0,0,-1).
        /// </summary>
        public static xyz RotateAboutX(double AngleDeg, xyz P)
        {
            double A = MathEx.SinDeg(AngleDeg);
            double B = MathEx.CosDeg(AngleDeg);
            return new xyz(P.x, P.y * B + P.z * A, -P.y * A + P.z * B);
        }

        /// <summary>
        /// With A=1, B=0, (1,0,0) maps to (0,0,-1).
        /// </summary>
        public static xyz RotateAboutY(double AngleDeg, xyz P)
        {
            double A = MathEx.SinDeg(AngleDeg);
            double B = MathEx.CosDeg(AngleDeg);
            return new xyz(P.x * B + P.z * A, P.y, -P.x * A + P.z * B);
        }

        /// <summary>
        /// Signed shoelace area in XY, summing the trapezoid under each edge including the closing
        /// one; counterclockwise loops are positive. Unit square (0,0),(1,0),(1,1),(0,1): only the
        /// top edge adds -(0-1)*(1+1)/2 = 1.
        /// </summary>
        public static double LoopArea(xyz[] Points)
        {
            double A = 0;
            for (int i = 0; i < Points.Length; i++)
            {
                xyz P1 = Points[i];
                xyz P2 = (i == Points.Length - 1) ? Points[0] : Points[i + 1];
                A -= (P2.x - P1.x) * (P1.y + P2.y) / 2;
            }
            return A;
        }

        /// <summary>
        /// Half the length of the cross product, so the result is never negative and works in 3D.
        /// (0,0,0),(2,0,0),(0,3,0) gives 3.
        /// </summary>
        public static double Area(xyz Point1, xyz Point2, xyz Point3)
        {
            xyz VectorAB = Point2 - Point1;
            xyz VectorAC = Point3 - Point1;
            return (VectorAB * VectorAC).Length() / 2;
        }

        /// <summary>
        /// 3D version that measures the polygon in its Axis's local XY and maps only the centre
        /// back with ToGlobal; the area keeps the sign from that frame. Null input leaves both at
        /// zero, as does a polygon with no buildable Axis. Fewer than three points give the
        /// bounding-box centre with area 0.
        /// </summary>
        public static void GravityCenterAndArea(xyz[] Points, out xyz GravityCenter, out double Area)
        {
            GravityCenter = xyz.ZERO;
            Area = 0;
            if (Points == null) return;
            if (Points.Length < 3)
            {
                GravityCenter = GeometricCenter(Points);
                return;
            }

            Axis Axis = AxisBuilder.CreateForPolygon(Points);
            if (Axis == null) return;
            // Llevamos el polígono al plano XY
            var PolygonXY = new xyz[Points.Length];
            for (int j = 0; j < Points.Length; j++)
            {
                PolygonXY[j] = Axis.ToLocal(Points[j]);
            }

            GravityCenterAndAreaXY(PolygonXY, out GravityCenter, out Area);
            GravityCenter = Axis.ToGlobal(GravityCenter);
        }

        /// <summary>
        /// Combines polygons by summing their areas and weighting each centre by its area. Each
        /// sign comes from that polygon's own frame, and a null entry adds zeros. If the total is
        /// zero the division is skipped and the weighted sum is returned.
        /// </summary>
        public static void GravityCenterAndArea(xyz[][] Points, out xyz GravityCenter, out double Area)
        {
            Area = 0;
            GravityCenter = xyz.ZERO;
            foreach (var P in Points)
            {
                GravityCenterAndArea(P, out xyz GravityCentroid, out double AreaPoly);
                Area += AreaPoly;
                GravityCenter += AreaPoly * GravityCentroid;
            }
            if (!MathEx.IsZero(Area)) GravityCenter /= Area;
        }

        /// <summary>
        /// Shoelace area and centroid in XY. For each edge, c = x1*y2 - x2*y1 weights (x1+x2) and
        /// (y1+y2), and the sums are divided by 6*area at the end. Both sums change sign with loop
        /// direction, so the centre is the same for either order while the area keeps its sign.
        /// </summary>
        public static void GravityCenterAndAreaXY(xyz[] points, out xyz gravityCenter, out double area)
        {
            gravityCenter = xyz.ZERO;
            area = 0;
            if (points == null) return;
            if (points.Length < 3)
            {
                gravityCenter = GeometricCenter(points);
                return;
            }
            for (int i = 0; i < points.Length; i++)
            {
                xyz P1 = points[i];
                xyz P2 = points[i == points.Length - 1 ? 0 : i + 1];
                area -= (P2.x - P1.x) * (P1.y + P2.y) / 2;
                gravityCenter += new xyz((P1.x + P2.x) * (P1.x * P2.y - P2.x * P1.y), (P1.y + P2.y) * (P1.x * P2.y - P2.x * P1.y));
            }
            // Zero area, from collinear or repeated points, would make the division fail, so the
            // bounding-box centre is used instead.
            if (MathEx.IsZero(area))
            {
                gravityCenter = GeometricCenter(points);
                return;
            }
            // Unit square (0,0),(1,0),(1,1),(0,1): the right and top edges each have c = 1, giving
            // sums (2+1, 1+2) = (3,3). With area 1 this gives (3,3)/6 = (0.5, 0.5).
            gravityCenter = gravityCenter / 6.0 / area;
        }

        /// <summary>
        /// XY version of the multi-polygon combine. Areas are signed, so a loop listed in reverse
        /// order subtracts its area and its weighted centre.
        /// </summary>
        public static void GravityCenterAndAreaXY(xyz[][] Points, out xyz GravityCenter, out double Area)
        {
            Area = 0;
            GravityCenter = xyz.ZERO;
            foreach (var P in Points)
            {
                GravityCenterAndAreaXY(P, out xyz GravityCentroid, out double AreaPoly);
                Area += AreaPoly;
                GravityCenter += AreaPoly * GravityCentroid;
            }
            if (!MathEx.IsZero(Area)) GravityCenter /= Area;
        }

        public static xyz GravityCenter(xyz[] Points)
        {
            GravityCenterAndArea(Points, out xyz GravityCenter, out _);
            return GravityCenter;
        }

        public static xyz GravityCenterXY(xyz[] Points)
        {
            GravityCenterAndAreaXY(Points, out xyz GravityCenter, out _);
            return GravityCenter;
        }

        /// <summary>
        /// New array in reverse order; unlike Invert, the input is left untouched.
        /// </summary>
        public static xyz[] Reverse(xyz[] Vector)
        {
            xyz[] Value = new xyz[Vector.Length];
            for (int i = 0; i < Vector.Length; i++)
            {
                Value[i] = Vector[Vector.Length - 1 - i];
            }
            return Value;
        }

        /// <summary>
        /// Wraps both arrays as Polygon objects and delegates to the ConvexPolygonIntersection
        /// class. A null or empty result returns false with Intersection null; otherwise the node
        /// coordinates are copied out in order.
        /// </summary>
        public static bool ConvexPolygonIntersection(xyz[] Polygon1, xyz[] Polygon2, out xyz[] Intersection)
        {
            Intersection = null;

            var polygon1 = ConvexPolygonIntersection_CreatePolygon(Polygon1);
            var polygon2 = ConvexPolygonIntersection_CreatePolygon(Polygon2);

            var intersection = new MathExtensions.XYZ.ConvexPolygonIntersection(polygon1, polygon2);
            var outputPolyWrapper = intersection.CreateIntersectionPolygon();

            if (outputPolyWrapper == null) return false;
            if (outputPolyWrapper.NodeCount == 0) return false;

            Intersection = new xyz[outputPolyWrapper.NodeCount];

            for (int pCount = 0; pCount < outputPolyWrapper.NodeCount; pCount++)
            {
                Intersection[pCount] = outputPolyWrapper[pCount].Coord;
            }

            return true;
        }

        public static bool PolygonUnion(xyz[] Polygon1, xyz[] Polygon2, out xyz[] Union)
        {
            var pu = new PolygonUnion(Polygon1, Polygon2);
            return pu.Union(out Union);
        }

        /// <summary>
        /// Builds the rotation about Vector's direction through the origin in the form I + sin·K +
        /// (1 - cos)·K², where K is the cross-product matrix of the unit axis. Ir and Jr are the
        /// sine and cosine of the negated angle. The fourth row and column are identity. Unlike the
        /// single-axis versions, TempMatrix is passed first to Matrixes.Multiply.
        /// </summary>
        public static void RotateMatrix(double AngleDeg, xyz Vector, ref double[,] Matrix)
        {
            double[,] TempMatrix = new double[4, 4];
            double Ir = MathEx.SinDeg(-AngleDeg);
            double Jr = MathEx.CosDeg(-AngleDeg);
            xyz Unitary = Vector.Unitary();
            TempMatrix[0, 0] = 1 + (1 - Jr) * (Unitary.x * Unitary.x - 1);
            TempMatrix[0, 1] = -Unitary.z * Ir + (1 - Jr) * Unitary.x * Unitary.y;
            TempMatrix[0, 2] = Unitary.y * Ir + (1 - Jr) * Unitary.x * Unitary.z;
            TempMatrix[0, 3] = 0;
            TempMatrix[1, 0] = Unitary.z * Ir + (1 - Jr) * Unitary.x * Unitary.y;
            TempMatrix[1, 1] = 1 + (1 - Jr) * (Unitary.y * Unitary.y - 1);
            TempMatrix[1, 2] = -Unitary.x * Ir + (1 - Jr) * Unitary.y * Unitary.z;
            TempMatrix[1, 3] = 0;
            TempMatrix[2, 0] = -Unitary.y * Ir + (1 - Jr) * Unitary.x * Unitary.z;
            TempMatrix[2, 1] = Unitary.x * Ir + (1 - Jr) * Unitary.y * Unitary.z;
            TempMatrix[2, 2] = 1 + (1 - Jr) * (Unitary.z * Unitary.z - 1);
            TempMatrix[2, 3] = 0;
            TempMatrix[3, 0] = 0;
            TempMatrix[3, 1] = 0;
            TempMatrix[3, 2] = 0;
            TempMatrix[3, 3] = 1;
            Matrix = Matrixes.Multiply(TempMatrix, Matrix);
        }

        /// <summary>
        /// Upper 3x3 is [[1,0,0],[0,Jr,-Ir],[0,Ir,Jr]] with the same negated angle, and TempMatrix
        /// is passed second to Matrixes.Multiply.
        /// </summary>
        public static void RotateMatrixAboutX(double AngleDeg, ref double[,] Matrix)
        {
            double[,] TempMatrix = new double[4, 4];
            double Ir = MathEx.SinDeg(-AngleDeg);
            double Jr = MathEx.CosDeg(-AngleDeg);
            TempMatrix[0, 0] = 1;
            TempMatrix[0, 1] = 0;
            TempMatrix[0, 2] = 0;
            TempMatrix[0, 3] = 0;
            TempMatrix[1, 0] = 0;
            TempMatrix[1, 1] = Jr;
            TempMatrix[1, 2] = -Ir;
            TempMatrix[1, 3] = 0;
            TempMatrix[2, 0] = 0;
            TempMatrix[2, 1] = Ir;
            TempMatrix[2, 2] = Jr;
            TempMatrix[2, 3] = 0;
            TempMatrix[3, 0] = 0;
            TempMatrix[3, 1] = 0;
            TempMatrix[3, 2] = 0;
            TempMatrix[3, 3] = 1;
            Matrix = Matrixes.Multiply(Matrix, TempMatrix);
        }

        /// <summary>
        /// Upper 3x3 is [[Jr,0,Ir],[0,1,0],[-Ir,0,Jr]] with the negated angle, passed second to
        /// Multiply.
        /// </summary>
        public static void RotateMatrixAboutY(double AngleDeg, ref double[,] Matrix)
        {
            double[,] TempMatrix = new double[4, 4];
            double Ir = MathEx.SinDeg(-AngleDeg);
            double Jr = MathEx.CosDeg(-AngleDeg);
            TempMatrix[0, 0] = Jr;
            TempMatrix[0, 1] = 0;
            TempMatrix[0, 2] = Ir;
            TempMatrix[0, 3] = 0;
            TempMatrix[1, 0] = 0;
            TempMatrix[1, 1] = 1;
            TempMatrix[1, 2] = 0;
            TempMatrix[1, 3] = 0;
            TempMatrix[2, 0] = -Ir;
            TempMatrix[2, 1] = 0;
            TempMatrix[2, 2] = Jr;
            TempMatrix[2, 3] = 0;
            TempMatrix[3, 0] = 0;
            TempMatrix[3, 1] = 0;
            TempMatrix[3, 2] = 0;
            TempMatrix[3, 3] = 1;
            Matrix = Matrixes.Multiply(Matrix, TempMatrix);
        }

        /// <summary>
        /// Upper 3x3 is [[Jr,-Ir,0],[Ir,Jr,0],[0,0,1]] with the negated angle, passed second to
        /// Multiply.
        /// </summary>
        public static void RotateMatrixAboutZ(double AngleDeg, ref double[,] Matrix)
        {
            double[,] TempMatrix = new double[4, 4];
            double Ir = MathEx.SinDeg(-AngleDeg);
            double Jr = MathEx.CosDeg(-AngleDeg);
            TempMatrix[0, 0] = Jr;
            TempMatrix[0, 1] = -Ir;
            TempMatrix[0, 2] = 0;
            TempMatrix[0, 3] = 0;
            TempMatrix[1, 0] = Ir;
            TempMatrix[1, 1] = Jr;
            TempMatrix[1, 2] = 0;
            TempMatrix[1, 3] = 0;
            TempMatrix[2, 0] = 0;
            TempMatrix[2, 1] = 0;
            TempMatrix[2, 2] = 1;
            TempMatrix[2, 3] = 0;
            TempMatrix[3, 0] = 0;
            TempMatrix[3, 1] = 0;
            TempMatrix[3, 2] = 0;
            TempMatrix[3, 3] = 1;
            Matrix = Matrixes.Multiply(Matrix, TempMatrix);
        }

        /// <summary>
        /// For each i, takes three consecutive vertices and builds an Axis from them. It compares
        /// the sign of the local z of the turn cross product with the sign of the whole polygon's
        /// AreaXY in that frame, and the first i where the signs are opposite is returned. The
        /// cross product is taken at P3, which is Points[i+1], so index i stands for the corner at
        /// the following vertex. A result of -1 means no such corner was found.
        /// </summary>
        public static void FirstNonConvexIndexInVector(xyz[] Points, out int FirstNonConvexIndex)
        {
            FirstNonConvexIndex = -1;
            for (int i = 0; i < Points.Length; i++)
            {
                xyz P2 = Points[i];
                xyz P3;
                xyz P1;
                // Wrap-around: for the last vertex the next two are Points[0] and Points[1], and
                // for the second-to-last they are the last vertex and Points[0].
                if (i == Points.Length - 1)
                {
                    P3 = Points[0];
                    P1 = Points[1];
                }
                else
                {
                    P3 = Points[i + 1];
                    P1 = (i == Points.Length - 2) ? Points[0] : Points[i + 2];
                }
                var Axis = AxisBuilder.Create(P3, P2, P1);
                if (Axis != null)
                {
                    P3 = Axis.ToLocal(P3);
                    P2 = Axis.ToLocal(P2);
                    P1 = Axis.ToLocal(P1);
                    // A zero cross product z or a zero area matches neither branch, so straight or
                    // degenerate corners are never reported.
                    if ((
                      ((P2 - P3) * (P1 - P3)).z < 0 &&
                      AreaXY(FirstNonConvexIndexInVector_LocalPoints(Points, Axis)) > 0
                      ) ||
                      (
                       ((P2 - P3) * (P1 - P3)).z > 0 &&
                       AreaXY(FirstNonConvexIndexInVector_LocalPoints(Points, Axis)) < 0
                      ))
                    {
                        FirstNonConvexIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Signed shoelace area like LoopArea, except that a two-point array sums only the edge
        /// 0-&gt;1 instead of going there and back. For (0,0),(2,2) this gives -(2-0)*(0+2)/2 = -2,
        /// where LoopArea gives 0.
        /// </summary>
        public static double AreaXY(xyz[] Points)
        {
            double Area = 0;
            for (int i = 0; i < (Points.Length == 2 ? 1 : Points.Length); i++)
            {
                int I = (i == Points.Length - 1) ? 0 : i + 1;
                Area -= (Points[I].x - Points[i].x) * (Points[i].y + Points[I].y) / 2;
            }
            return Area;
        }

        /// <summary>
        /// Moves Magnitud length units from P1 towards P2; it is not a 0..1 fraction. P1=(0,0,0),
        /// P2=(10,0,0), Magnitud 3 gives (3,0,0).
        /// </summary>
        public static xyz LinearInterpolation(xyz P1, xyz P2, double Magnitud)
        {
            return P1 + Magnitud * (P2 - P1).Unitary();
        }

        /// <summary>
        /// Local y of p in the Axis built from l1 and l2 alone, or 0 when no Axis can be built.
        /// </summary>
        public static double XYPlaneDistancePointAndLine(xyz p, xyz l1, xyz l2)
        {
            Axis Axis = AxisBuilder.Create(l1, l2);
            if (Axis == null) return 0;
            var qL = Axis.ToLocal(p);
            return qL.y;
        }

        /// <summary>
        /// Axis-aligned min and max corners. Points[0] seeds the values, so the array must not be
        /// empty.
        /// </summary>
        public static void CircumscriptionCuboid(xyz[] Points, out xyz MinCorner, out xyz MaxCorner)
        {
            double minX = Points[0].x;
            double minY = Points[0].y;
            double minZ = Points[0].z;
            double maxX = Points[0].x;
            double maxY = Points[0].y;
            double maxZ = Points[0].z;
            for (int i = 1; i < Points.Length; i++)
            {
                minX = Math.Min(minX, Points[i].x);
                minY = Math.Min(minY, Points[i].y);
                minZ = Math.Min(minZ, Points[i].z);
                maxX = Math.Max(maxX, Points[i].x);
                maxY = Math.Max(maxY, Points[i].y);
                maxZ = Math.Max(maxZ, Points[i].z);
            }
            MinCorner = new xyz(minX, minY, minZ);
            MaxCorner = new xyz(maxX, maxY, maxZ);
        }

        /// <summary>
        /// Bounding rectangle in the points' own plane. The local corners are (minX,minY),
        /// (maxX,minY), (maxX,maxY), (minX,maxY), in that order, then mapped back with ToGlobal. If
        /// no Axis can be built, the four slots keep their default values.
        /// </summary>
        public static void CircumscriptionCuboid(xyz[] Points, out xyz[] Rectangle)
        {
            // Halla el rectangulo circunscrito en un conjunto de puntos
            //  Nos ponemos en un plano XY
            Rectangle = new xyz[4];
            Axis Axis = AxisBuilder.CreateForPolygon(Points);
            if (Axis == null) return;
            var PolygonXY = new xyz[Points.Length];
            for (int i = 0; i < Points.Length; i++)
            {
                PolygonXY[i] = Axis.ToLocal(Points[i]);
            }
            for (int j = 0; j <= 3; j++)
            {
                Rectangle[j] = PolygonXY[0];
            }
            for (int k = 1; k < PolygonXY.Length; k++)
            {
                for (int j = 0; j <= 3; j++)
                {
                    Rectangle[j] = new xyz(j == 1 || j == 2 ? Math.Max(Rectangle[j].x, PolygonXY[k].x) : Math.Min(Rectangle[j].x, PolygonXY[k].x), j >= 2 ? Math.Max(Rectangle[j].y, PolygonXY[k].y) : Math.Min(Rectangle[j].y, PolygonXY[k].y));
                }
            }
            for (int j = 0; j <= 3; j++)
            {
                Rectangle[j] = Axis.ToGlobal(Rectangle[j]);
            }
        }

        /// <summary>
        /// False, with Normal set to xyz.ZERO, when no Axis can be built. Otherwise the result is
        /// local unit Z taken through ToGlobal with false as the second argument.
        /// </summary>
        public static bool Normal(xyz[] Points, out xyz Normal)
        {
            // Retorna true si se puede obtener la normal a un conjunto de puntos
            Axis Axis = AxisBuilder.CreateForPolygon(Points);
            if (Axis == null)
            {
                Normal = xyz.ZERO;
                return false;
            }
            Normal = Axis.ToGlobal(xyz.UNITARY_Z, false);
            return true;
        }

        /// <summary>
        /// Scalar projection V1·V2/|V2|, e.g. (3,4,0) on (2,0,0) gives 3. A zero Vector2 gives a
        /// non-finite result.
        /// </summary>
        public static double ComponentOfVector1InDirectionOfVector2(xyz Vector1, xyz Vector2)
        {
            return Vector1.DotBy(Vector2) / Vector2.Length();
        }

        /// <summary>
        /// Copies TOffsetPolygon's PolygonsCount results into a jagged array in that class's order.
        /// </summary>
        public static xyz[][] PolygonOffset(xyz[] Points, double Offset)
        {
            TOffsetPolygon tOffsetPolygon = new TOffsetPolygon(Points, Offset);
            xyz[][] ExteriorAndHoles = new xyz[tOffsetPolygon.PolygonsCount][];
            for (int k = 0; k < tOffsetPolygon.PolygonsCount; k++)
            {
                ExteriorAndHoles[k] = tOffsetPolygon[k];
            }
            return ExteriorAndHoles;
        }

        /// <summary>
        /// Sums the per-edge terms into the integrals of y², x² and x·y over the polygon, about the
        /// local origin rather than the centroid. Counterclockwise loops give positive Iww and Ivv.
        /// The unit square (0,0),(1,0),(1,1),(0,1) gives 1/3, 1/3 and 1/4.
        /// </summary>
        public static void InertiasXY(xyz[] Points, out double Iww, out double Ivv, out double Iwv)
        {
            Iww = 0;
            Ivv = 0;
            Iwv = 0;

            double IwwL, IvvL, IwvL;
            for (int i = 0; i < Points.Length; i++)
            {
                InertiasXY_CalculateLineInertia(Points, i, out IwwL, out IvvL, out IwvL);
                Iww += IwwL;
                Ivv += IvvL;
                Iwv += IwvL;
            }
        }

        /// <summary>
        /// Subtracts the gravity centre before ToLocal(…, false), so InertiasXY measures the
        /// moments about axes through the centroid in the polygon's plane. All three stay 0 when no
        /// Axis can be built.
        /// </summary>
        public static void InertiasAtGravityCenter(xyz[] Points, out double Iww, out double Ivv, out double Iwv)
        {
            Iww = 0;
            Ivv = 0;
            Iwv = 0;
            GravityCenterAndArea(Points, out xyz Bari, out _);
            Axis Axis = AxisBuilder.CreateForPolygon(Points);
            if (Axis == null) return;
            var PolygonXY = new xyz[Points.Length];
            for (int j = 0; j < Points.Length; j++)
            {
                PolygonXY[j] = Axis.ToLocal(Points[j] - Bari, false);
            }
            InertiasXY(PolygonXY, out Iww, out Ivv, out Iwv);
        }

        /// <summary>
        /// Each weight is the product of the squared distances to every other point, which equals
        /// inverse-distance-squared weighting scaled by a common factor. A query on a sample point
        /// zeroes every other weight and returns that point's z exactly. Example: z=1 at (0,0), z=3
        /// at (2,0), query (0.5,0): weights 2.25 and 0.25 give (2.25 + 0.75)/2.5 = 1.2. Two samples
        /// at the query point make the divisor 0.
        /// </summary>
        public static double LagrangeInterpolation(xyz[] Points, double X, double Y)
        {
            double Z;
            var Distances = new double[Points.Length];
            for (int i = 0; i < Points.Length; i++)
            {
                Distances[i] = Math.Sqrt(Math.Pow(Points[i].x - X, 2) + Math.Pow(Points[i].y - Y, 2));
            }
            Z = 0;
            double Divisor = 0;
            double Aux;
            for (int i = 0; i < Points.Length; i++)
            {
                Aux = 1;
                for (int j = 0; j < Points.Length; j++)
                {
                    if (i != j) Aux = Aux * Math.Pow(Distances[j], 2);
                }
                Z += Aux * Points[i].z;
                Divisor += Aux;
            }
            Z /= Divisor;
            return Z;
        }

        /// <summary>
        /// Each plane is n·x = d. The line direction is the cross product of the normals, and if it
        /// is shorter than 0.001745329 the planes count as parallel. A point is found by setting
        /// one coordinate to 0: z if the direction's z component is non-negligible, else y if its y
        /// component is, else x. The other two coordinates are then solved, and the helper's
        /// determinant equals that direction component up to sign. Example: planes z=2 and x=3 give
        /// direction (0,1,0) and point (3,0,2).
        /// </summary>
        public static bool IntersectionBetweenTwoPlanes(xyz NormalVector1, xyz PointInPlane1, xyz NormalVector2, xyz PointInPlane2, out xyz IntersectionLineVector, out xyz PointInIntersection)
        {
            PointInIntersection = xyz.ZERO;
            IntersectionLineVector = NormalVector1 * (NormalVector2);
            if (IntersectionLineVector.Length() < 0.001745329) return false;
            double d1 = NormalVector1.DotBy(PointInPlane1);
            double d2 = NormalVector2.DotBy(PointInPlane2);
            if (Math.Abs(IntersectionLineVector.z) < MathEx.ZERO)
            {
                if (Math.Abs(IntersectionLineVector.y) < MathEx.ZERO)
                {
                    IntersectionBetweenTwoPlanes_CalculateComponents(d1, d2, NormalVector1.y, NormalVector1.z, NormalVector2.y, NormalVector2.z, out double z, out double y);
                    PointInIntersection = new xyz(0, y, z);
                }
                else
                {
                    IntersectionBetweenTwoPlanes_CalculateComponents(d1, d2, NormalVector1.x, NormalVector1.z, NormalVector2.x, NormalVector2.z, out double z, out double x);
                    PointInIntersection = new xyz(x, 0, z);
                }
            }
            else
            {
                IntersectionBetweenTwoPlanes_CalculateComponents(d1, d2, NormalVector1.x, NormalVector1.y, NormalVector2.x, NormalVector2.y, out double y, out double x);
                PointInIntersection = new xyz(x, y, 0);
            }
            return true;
        }

        /// <summary>
        /// Compares the unit cross product at each vertex (next minus current, times previous minus
        /// current) with the first non-zero one, and any difference returns false. Zero products
        /// from collinear or repeated vertices are skipped, so a set with no usable corner returns
        /// true.
        /// </summary>
        public static bool IsConvexPolygon(xyz[] Points)
        {
            xyz? PositiveDirection = null;
            for (int i = 0; i < Points.Length; i++)
            {
                int next = i == Points.Length - 1 ? 0 : (i + 1);
                int previous = i == 0 ? Points.Length - 1 : (i - 1);

                xyz unit = ((Points[next] - Points[i]) * (Points[previous] - Points[i])).Unitary();
                if (unit == xyz.ZERO) continue;

                if (PositiveDirection == null) PositiveDirection = unit;
                else if (unit != PositiveDirection.Value) return false;
            }
            return true;
        }

        /// <summary>
        /// Diagonal of the axis-aligned bounding box, which bounds every distance between two of
        /// the points; (0,0,0),(3,4,0) gives 5. Empty input leaves Limits at zeros and gives 0.
        /// </summary>
        public static double MaxPolygonLength(xyz[] Points)
        {
            Limits(Points, out double MinX, out double MaxX, out double MinY, out double MaxY, out double MinZ, out double MaxZ);
            return new xyz(MinX, MinY, MinZ).DistanceToPoint(new xyz(MaxX, MaxY, MaxZ));
        }

        /// <summary>
        /// Signed length of OP along Vector, computed as |OP|·cos of the angle between them. Origin
        /// (0,0,0), Vector (1,0,0), Point (3,4,0) gives 5*0.6 = 3. A point on Origin returns 0
        /// before any angle is computed.
        /// </summary>
        public static double ProjectingPointOverVector(xyz Origin, xyz Vector, xyz Point)
        {
            xyz OP = Point - Origin;
            if (Math.Abs(OP.Length()) < MathEx.ZERO) return 0;
            // Angulo que forma el vector OP con el vector direccion
            return OP.Length() * Math.Cos(AngleBetweenVectors(Vector, OP));
        }

        /// <summary>
        /// True when an edge of Polygon1 crosses an edge of Polygon2 at a point not within
        /// Tolerance of a vertex of either polygon. GetClosedPoint wraps both loops from last to
        /// first. A polygon lying wholly inside the other, with no crossing edges, gives false.
        /// </summary>
        public static bool ArePolygonsIntersect(xyz[] Polygon1, xyz[] Polygon2, bool ExcludeContour, double Tolerance)
        {
            for (int i = 0; i < Polygon1.Length; i++)
            {
                if (ArePolygonsIntersect_Intersect(Polygon1, Polygon2,
                  ArePolygonsIntersect_GetClosedPoint(i, Polygon1), ArePolygonsIntersect_GetClosedPoint(i + 1, Polygon1),
                  Tolerance))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Orders by x, then y, then z, treating differences up to MathEx.ZERO as equal. It has the
        /// shape of a Comparison&lt;xyz&gt;, returning 1, -1 or 0.
        /// </summary>
        public static int Compare(xyz A, xyz B)
        {
            if (A.x - B.x > MathEx.ZERO) return 1;
            if (B.x - A.x > MathEx.ZERO) return -1;
            if (A.y - B.y > MathEx.ZERO) return 1;
            if (B.y - A.y > MathEx.ZERO) return -1;
            if (A.z - B.z > MathEx.ZERO) return 1;
            if (B.z - A.z > MathEx.ZERO) return -1;
            return 0;
        }

        /// <summary>
        /// Counts a segment as vertical when its y difference exceeds 75% of its length.
        /// (0,0,0)-(1,2,0) has length √5 ≈ 2.236 and threshold ≈ 1.677, and dy = 2, so it is
        /// vertical. A zero-length segment tests 0 &gt; 0 and gives false.
        /// </summary>
        public static bool IsVertical(xyz P1, xyz P2)
        {
            double Length = P1.DistanceToPoint(P2);
            return Math.Abs(P1.y - P2.y) > Length * 0.75;
        }

        /// <summary>
        /// Fan from Points[0]: row i is (P0, P[i+1], P[i+2]), giving Length-2 triangles, e.g. three
        /// for a pentagon. The fan covers the polygon exactly only when every triangle lies inside
        /// it, as for a convex polygon. Fewer than three points return null.
        /// </summary>
        public static xyz[,] Triangulate(xyz[] Points)
        {
            if (Points.Length < 3) return null;
            var Vectores = new xyz[Points.Length - 2, 3];
            for (int i = 0; i < Points.Length - 2; i++)
            {
                Vectores[i, 0] = Points[0];
                Vectores[i, 1] = Points[i + 1];
                Vectores[i, 2] = Points[i + 2];
            }
            return Vectores;
        }

        /// <summary>
        /// Dos puntos extremos iguales
        /// </summary>
        public static Line ZEROLINE = new Line(xyz.ZERO, xyz.ZERO);
    }
}
