using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A 3x3 matrix, stored by rows. A vector is multiplied on the right as a column.
    /// </summary>
    public struct DMatrix3d
    {
        public double XX, XY, XZ;
        public double YX, YY, YZ;
        public double ZX, ZY, ZZ;

        public DMatrix3d(double xx, double xy, double xz, double yx, double yy, double yz, double zx, double zy, double zz)
        {
            XX = xx; XY = xy; XZ = xz;
            YX = yx; YY = yy; YZ = yz;
            ZX = zx; ZY = zy; ZZ = zz;
        }

        public static DMatrix3d Identity => new DMatrix3d(1, 0, 0, 0, 1, 0, 0, 0, 1);

        public DVector3d ColumnX => new DVector3d(XX, YX, ZX);
        public DVector3d ColumnY => new DVector3d(XY, YY, ZY);
        public DVector3d ColumnZ => new DVector3d(XZ, YZ, ZZ);

        public static DMatrix3d FromColumns(DVector3d x, DVector3d y, DVector3d z)
            => new DMatrix3d(x.X, y.X, z.X, x.Y, y.Y, z.Y, x.Z, y.Z, z.Z);

        public static DMatrix3d Scale(double sx, double sy, double sz) => new DMatrix3d(sx, 0, 0, 0, sy, 0, 0, 0, sz);

        /// <summary>
        /// Right-handed rotation about the unit vector along axis (Rodrigues' formula). A zero axis
        /// gives the identity.
        /// </summary>
        public static DMatrix3d Rotation(DVector3d axis, Angle angle)
        {
            DVector3d u;
            if (!axis.TryNormalize(out u))
                return Identity;
            double c = angle.Cos(), s = angle.Sin(), v = 1.0 - c;
            return new DMatrix3d(
                c + u.X * u.X * v, u.X * u.Y * v - u.Z * s, u.X * u.Z * v + u.Y * s,
                u.Y * u.X * v + u.Z * s, c + u.Y * u.Y * v, u.Y * u.Z * v - u.X * s,
                u.Z * u.X * v - u.Y * s, u.Z * u.Y * v + u.X * s, c + u.Z * u.Z * v);
        }

        /// <summary>
        /// Rotation about a global axis: 0 is X, 1 is Y, 2 is Z.
        /// </summary>
        public static DMatrix3d Rotation(int axisIndex, Angle angle)
        {
            double c = angle.Cos(), s = angle.Sin();
            switch (((axisIndex % 3) + 3) % 3)
            {
                case 0: return new DMatrix3d(1, 0, 0, 0, c, -s, 0, s, c);
                case 1: return new DMatrix3d(c, 0, s, 0, 1, 0, -s, 0, c);
                default: return new DMatrix3d(c, -s, 0, s, c, 0, 0, 0, 1);
            }
        }

        public static DMatrix3d XYRotation(Angle angle) => Rotation(2, angle);

        /// <summary>
        /// Right-handed orthonormal frame whose X column is along vectorX and whose Y column is in
        /// the plane of vectorX and vectorY. False when the two are parallel or zero.
        /// </summary>
        public static bool TryOrthogonalFrameFromXYVectors(DVector3d vectorX, DVector3d vectorY, out DMatrix3d matrix)
        {
            DVector3d unitX, unitZ;
            if (vectorX.TryNormalize(out unitX) && vectorX.TryNormalizedCrossProduct(vectorY, out unitZ))
            {
                matrix = FromColumns(unitX, unitZ.CrossProduct(unitX), unitZ);
                return true;
            }
            matrix = Identity;
            return false;
        }

        /// <summary>
        /// Right-handed orthonormal frame whose Z column is along vectorZ and whose X column is in
        /// the plane of vectorZ and vectorX. False when the two are parallel or zero.
        /// </summary>
        public static bool TryOrthogonalFrameFromZXVectors(DVector3d vectorZ, DVector3d vectorX, out DMatrix3d matrix)
        {
            DVector3d unitZ, unitY;
            if (vectorZ.TryNormalize(out unitZ) && vectorZ.TryNormalizedCrossProduct(vectorX, out unitY))
            {
                matrix = FromColumns(unitY.CrossProduct(unitZ), unitY, unitZ);
                return true;
            }
            matrix = Identity;
            return false;
        }

        public DVector3d Multiply(DVector3d v)
            => new DVector3d(XX * v.X + XY * v.Y + XZ * v.Z, YX * v.X + YY * v.Y + YZ * v.Z, ZX * v.X + ZY * v.Y + ZZ * v.Z);

        public DPoint3d Multiply(DPoint3d p)
            => new DPoint3d(XX * p.X + XY * p.Y + XZ * p.Z, YX * p.X + YY * p.Y + YZ * p.Z, ZX * p.X + ZY * p.Y + ZZ * p.Z);

        /// <summary>
        /// The transposed matrix times v; for a rotation, the inverse rotation of v.
        /// </summary>
        public DVector3d MultiplyTranspose(DVector3d v)
            => new DVector3d(XX * v.X + YX * v.Y + ZX * v.Z, XY * v.X + YY * v.Y + ZY * v.Z, XZ * v.X + YZ * v.Y + ZZ * v.Z);

        public static DMatrix3d Multiply(DMatrix3d a, DMatrix3d b) => a * b;
        public static DPoint3d Multiply(DMatrix3d a, double x, double y, double z) => a.Multiply(new DPoint3d(x, y, z));

        public DMatrix3d Transpose() => new DMatrix3d(XX, YX, ZX, XY, YY, ZY, XZ, YZ, ZZ);

        public double Determinant
            => XX * (YY * ZZ - YZ * ZY) - XY * (YX * ZZ - YZ * ZX) + XZ * (YX * ZY - YY * ZX);

        public static DMatrix3d operator *(DMatrix3d a, DMatrix3d b)
            => new DMatrix3d(
                a.XX * b.XX + a.XY * b.YX + a.XZ * b.ZX, a.XX * b.XY + a.XY * b.YY + a.XZ * b.ZY, a.XX * b.XZ + a.XY * b.YZ + a.XZ * b.ZZ,
                a.YX * b.XX + a.YY * b.YX + a.YZ * b.ZX, a.YX * b.XY + a.YY * b.YY + a.YZ * b.ZY, a.YX * b.XZ + a.YY * b.YZ + a.YZ * b.ZZ,
                a.ZX * b.XX + a.ZY * b.YX + a.ZZ * b.ZX, a.ZX * b.XY + a.ZY * b.YY + a.ZZ * b.ZY, a.ZX * b.XZ + a.ZY * b.YZ + a.ZZ * b.ZZ);

        public static DVector3d operator *(DMatrix3d a, DVector3d v) => a.Multiply(v);

        public static bool operator ==(DMatrix3d a, DMatrix3d b)
            => a.XX == b.XX && a.XY == b.XY && a.XZ == b.XZ && a.YX == b.YX && a.YY == b.YY && a.YZ == b.YZ
            && a.ZX == b.ZX && a.ZY == b.ZY && a.ZZ == b.ZZ;
        public static bool operator !=(DMatrix3d a, DMatrix3d b) => !(a == b);
        public static DPoint3d operator *(DMatrix3d a, DPoint3d p) => a.Multiply(p);
    }
}
