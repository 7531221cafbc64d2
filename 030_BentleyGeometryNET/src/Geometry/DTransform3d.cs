using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A 3x3 matrix and a translation: a point p goes to Matrix * p + Translation.
    /// </summary>
    public struct DTransform3d
    {
        private DMatrix3d m_matrix;
        private DPoint3d m_translation;

        /// <summary>
        /// The 12 entries by rows; the fourth entry of each row is the translation part.
        /// </summary>
        public DTransform3d(double axx, double axy, double axz, double axw,
                            double ayx, double ayy, double ayz, double ayw,
                            double azx, double azy, double azz, double azw)
        {
            m_matrix = new DMatrix3d(axx, axy, axz, ayx, ayy, ayz, azx, azy, azz);
            m_translation = new DPoint3d(axw, ayw, azw);
        }

        public DTransform3d(DMatrix3d matrix)
        {
            m_matrix = matrix;
            m_translation = DPoint3d.Zero;
        }

        public DTransform3d(DMatrix3d matrix, DPoint3d translation)
        {
            m_matrix = matrix;
            m_translation = translation;
        }

        public static DTransform3d Identity => new DTransform3d(DMatrix3d.Identity);

        public DMatrix3d Matrix => m_matrix;
        public DPoint3d Translation { get => m_translation; set => m_translation = value; }
        public DVector3d ColumnX => m_matrix.ColumnX;
        public DVector3d ColumnY => m_matrix.ColumnY;
        public DVector3d ColumnZ => m_matrix.ColumnZ;

        public static DTransform3d FromTranslation(DPoint3d translation) => new DTransform3d(DMatrix3d.Identity, translation);

        public static DTransform3d FromMatrixAndTranslation(DMatrix3d matrix, DVector3d translation)
            => new DTransform3d(matrix, (DPoint3d)translation);

        /// <summary>
        /// Applies the matrix about the fixed point, which maps to itself.
        /// </summary>
        public static DTransform3d FromMatrixAndFixedPoint(DMatrix3d matrix, DPoint3d fixedPoint)
            => new DTransform3d(matrix, fixedPoint - (DVector3d)(matrix * fixedPoint));

        /// <summary>
        /// Rotation about the line through point along direction.
        /// </summary>
        public static DTransform3d FromRotationAroundLine(DPoint3d point, DVector3d direction, Angle angle)
            => FromMatrixAndFixedPoint(DMatrix3d.Rotation(direction, angle), point);

        /// <summary>
        /// Rotation about the axis through the origin.
        /// </summary>
        public static DTransform3d Rotation(DVector3d axis, Angle angle) => new DTransform3d(DMatrix3d.Rotation(axis, angle));

        /// <summary>
        /// Rotation about a global axis through the origin: 0 is X, 1 is Y, 2 is Z.
        /// </summary>
        public static DTransform3d Rotation(int axisIndex, Angle angle) => new DTransform3d(DMatrix3d.Rotation(axisIndex, angle));

        public static DTransform3d Scale(double sx, double sy, double sz) => new DTransform3d(DMatrix3d.Scale(sx, sy, sz));

        public DPoint3d MultiplyPoint(double x, double y, double z)
            => m_matrix.Multiply(new DPoint3d(x, y, z)) + (DVector3d)m_translation;

        public DPoint3d Multiply(DPoint3d point) => MultiplyPoint(point.X, point.Y, point.Z);

        /// <summary>
        /// Vectors take the matrix part only.
        /// </summary>
        public DVector3d Multiply(DVector3d vector) => m_matrix.Multiply(vector);

        public void Get(out double axx, out double axy, out double axz, out double axw,
                        out double ayx, out double ayy, out double ayz, out double ayw,
                        out double azx, out double azy, out double azz, out double azw)
        {
            axx = m_matrix.XX; axy = m_matrix.XY; axz = m_matrix.XZ; axw = m_translation.X;
            ayx = m_matrix.YX; ayy = m_matrix.YY; ayz = m_matrix.YZ; ayw = m_translation.Y;
            azx = m_matrix.ZX; azy = m_matrix.ZY; azz = m_matrix.ZZ; azw = m_translation.Z;
        }

        /// <summary>
        /// The point that this transform takes to point. When the matrix part is singular the point
        /// comes back unchanged.
        /// </summary>
        public DPoint3d MultiplyPseudoInverse(DPoint3d point)
        {
            DTransform3d inverse;
            return TryInverse(out inverse) ? inverse * point : point;
        }

        /// <summary>
        /// The inverse; false when the matrix part is singular.
        /// </summary>
        public bool TryInverse(out DTransform3d inverse)
        {
            DMatrix3d m = m_matrix;
            double det = m.Determinant;
            if (det == 0.0)
            {
                inverse = Identity;
                return false;
            }
            var inv = new DMatrix3d(
                (m.YY * m.ZZ - m.YZ * m.ZY) / det, (m.XZ * m.ZY - m.XY * m.ZZ) / det, (m.XY * m.YZ - m.XZ * m.YY) / det,
                (m.YZ * m.ZX - m.YX * m.ZZ) / det, (m.XX * m.ZZ - m.XZ * m.ZX) / det, (m.XZ * m.YX - m.XX * m.YZ) / det,
                (m.YX * m.ZY - m.YY * m.ZX) / det, (m.XY * m.ZX - m.XX * m.ZY) / det, (m.XX * m.YY - m.XY * m.YX) / det);
            inverse = new DTransform3d(inv, -inv.Multiply(m_translation));
            return true;
        }

        /// <summary>
        /// a * b applies b first, then a.
        /// </summary>
        public static DTransform3d operator *(DTransform3d a, DTransform3d b)
            => new DTransform3d(a.m_matrix * b.m_matrix, a.Multiply(b.m_translation));

        /// <summary>
        /// t * m applies m first, then t.
        /// </summary>
        public static DTransform3d operator *(DTransform3d t, DMatrix3d m) => t * new DTransform3d(m);

        public static DPoint3d operator *(DTransform3d t, DPoint3d p) => t.Multiply(p);
        public static DVector3d operator *(DTransform3d t, DVector3d v) => t.Multiply(v);
    }
}
