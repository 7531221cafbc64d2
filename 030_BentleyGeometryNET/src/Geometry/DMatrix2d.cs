using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A 2x2 matrix, stored by rows; a vector is multiplied on the right as a column.
    /// </summary>
    public struct DMatrix2d
    {
        public double XX, XY;
        public double YX, YY;

        public DMatrix2d(double xx, double xy, double yx, double yy)
        {
            XX = xx; XY = xy;
            YX = yx; YY = yy;
        }

        public static DMatrix2d Identity => new DMatrix2d(1, 0, 0, 1);

        public DVector2d ColumnX => new DVector2d(XX, YX);
        public DVector2d ColumnY => new DVector2d(XY, YY);

        public static DMatrix2d FromColumns(DVector2d columnX, DVector2d columnY)
            => new DMatrix2d(columnX.X, columnY.X, columnX.Y, columnY.Y);

        /// <summary>
        /// Counterclockwise rotation by the angle.
        /// </summary>
        public static DMatrix2d Rotation(Angle angle)
        {
            double c = angle.Cos(), s = angle.Sin();
            return new DMatrix2d(c, -s, s, c);
        }

        /// <summary>
        /// The rotation whose X column is the unit vector along vectorX; false for a zero vector.
        /// </summary>
        public static bool TryOrthogonalFrameFromXVector(DVector2d vectorX, out DMatrix2d matrix)
        {
            double a = vectorX.Magnitude;
            if (a == 0.0)
            {
                matrix = Identity;
                return false;
            }
            var unit = vectorX / a;
            matrix = FromColumns(unit, unit.Rotate90CCW());
            return true;
        }

        public DVector2d Multiply(DVector2d v) => new DVector2d(XX * v.X + XY * v.Y, YX * v.X + YY * v.Y);
        public DPoint2d Multiply(DPoint2d p) => new DPoint2d(XX * p.X + XY * p.Y, YX * p.X + YY * p.Y);

        /// <summary>
        /// The transposed matrix times v; for a rotation, the inverse rotation of v.
        /// </summary>
        public DVector2d MultiplyTranspose(DVector2d v) => new DVector2d(XX * v.X + YX * v.Y, XY * v.X + YY * v.Y);
    }
}
