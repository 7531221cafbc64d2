using System;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// A right-handed orthonormal coordinate system: an origin and three unit directions, all in
    /// global coordinates. Built by AxisBuilder.
    /// </summary>
    [Serializable]
    public class Axis
    {
        private xyz m_origin;
        private xyz m_x;
        private xyz m_y;
        private xyz m_z;

        internal Axis(xyz Origin, xyz X, xyz Y, xyz Z)
        {
            m_origin = Origin;
            m_x = X;
            m_y = Y;
            m_z = Z;
        }

        public xyz Origin => m_origin;

        /// <summary>
        /// Global coordinates of the point P given in this system.
        /// </summary>
        public xyz ToGlobal(xyz P) => ToGlobal(P, true);

        /// <summary>
        /// IsPoint false takes P as a vector: the origin is not added.
        /// </summary>
        public xyz ToGlobal(xyz P, bool IsPoint)
        {
            xyz V = P.x * m_x + P.y * m_y + P.z * m_z;
            return IsPoint ? m_origin + V : V;
        }

        /// <summary>
        /// Coordinates in this system of the global point P.
        /// </summary>
        public xyz ToLocal(xyz P) => ToLocal(P, true);

        /// <summary>
        /// IsPoint false takes P as a vector: the origin is not taken off.
        /// </summary>
        public xyz ToLocal(xyz P, bool IsPoint)
        {
            xyz V = IsPoint ? P - m_origin : P;
            return new xyz(V.DotBy(m_x), V.DotBy(m_y), V.DotBy(m_z));
        }

        /// <summary>
        /// Turns the three directions by AngleDeg (right-hand rule) about the global direction
        /// Vector through the origin.
        /// </summary>
        public void Rotate(double AngleDeg, xyz Vector)
        {
            m_x = Matrixes.RotateVector(m_x, AngleDeg, Vector);
            m_y = Matrixes.RotateVector(m_y, AngleDeg, Vector);
            m_z = Matrixes.RotateVector(m_z, AngleDeg, Vector);
        }

        public void RotateAboutX(double AngleDeg) => Rotate(AngleDeg, m_x);

        public void RotateAboutY(double AngleDeg) => Rotate(AngleDeg, m_y);

        public void RotateAboutZ(double AngleDeg) => Rotate(AngleDeg, m_z);
    }

    public static class AxisBuilder
    {
        /// <summary>
        /// Origin P1, x towards P2 and y horizontal (in the global XY plane), z upwards. For a
        /// vertical P1-P2, y is the global Y. Null when P1 and P2 coincide.
        /// </summary>
        public static Axis Create(xyz P1, xyz P2)
        {
            xyz X = (P2 - P1).Unitary();
            if (X == xyz.ZERO) return null;
            xyz Y = xyz.UNITARY_Z.CrossBy(X).Unitary();
            if (Y == xyz.ZERO) Y = xyz.UNITARY_Y;
            return new Axis(P1, X, Y, X.CrossBy(Y));
        }

        /// <summary>
        /// The plane system of the XY line from (X1, Y1) to (X2, Y2).
        /// </summary>
        public static Axis Create(double X1, double Y1, double X2, double Y2)
        {
            return Create(new xyz(X1, Y1), new xyz(X2, Y2));
        }

        /// <summary>
        /// Origin P1, x towards P2, y in the plane of the three points on the side of P3.
        /// Null when the points are coincident or collinear.
        /// </summary>
        public static Axis Create(xyz P1, xyz P2, xyz P3)
        {
            xyz X = (P2 - P1).Unitary();
            xyz Z = X.CrossBy(P3 - P1).Unitary();
            if (X == xyz.ZERO || Z == xyz.ZERO) return null;
            return new Axis(P1, X, Z.CrossBy(X), Z);
        }

        /// <summary>
        /// System in the plane of the polygon: origin at its first point, z along its normal by
        /// the right-hand rule (so the polygon turns counter-clockwise in local XY), x along the
        /// global X projected on the plane (global Y when X is normal to it). Null for fewer than
        /// three points or a polygon with no area.
        /// </summary>
        public static Axis CreateForPolygon(xyz[] Points)
        {
            return Create(Points, MathEx.ZERO, false);
        }

        /// <summary>
        /// As CreateForPolygon; Tolerance bounds the normal's size and, with CheckCoplanarity, how far
        /// any point may lie off the plane.
        /// </summary>
        public static Axis Create(xyz[] Points, double Tolerance, bool CheckCoplanarity)
        {
            if (Points == null || Points.Length < 3) return null;
            // Newell's method
            double nx = 0, ny = 0, nz = 0;
            for (int i = 0; i < Points.Length; i++)
            {
                xyz A = Points[i];
                xyz B = Points[(i + 1) % Points.Length];
                nx += (A.y - B.y) * (A.z + B.z);
                ny += (A.z - B.z) * (A.x + B.x);
                nz += (A.x - B.x) * (A.y + B.y);
            }
            xyz N = new xyz(nx, ny, nz);
            if (N.Length() <= Tolerance) return null;
            xyz Z = N.Unitary();
            xyz X = (xyz.UNITARY_X - xyz.UNITARY_X.DotBy(Z) * Z).Unitary();
            if (X == xyz.ZERO) X = (xyz.UNITARY_Y - xyz.UNITARY_Y.DotBy(Z) * Z).Unitary();
            var Axis = new Axis(Points[0], X, Z.CrossBy(X), Z);
            if (CheckCoplanarity)
            {
                foreach (xyz P in Points)
                {
                    if (Math.Abs(Axis.ToLocal(P).z) > Tolerance) return null;
                }
            }
            return Axis;
        }
    }
}
