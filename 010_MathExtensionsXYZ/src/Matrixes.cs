using System;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Products of plain double matrices, as used for the 4x4 transformation matrices.
    /// </summary>
    public static class Matrixes
    {
        public static double[,] Multiply(double[,] A, double[,] B)
        {
            int Rows = A.GetLength(0);
            int Inner = A.GetLength(1);
            int Columns = B.GetLength(1);
            var Result = new double[Rows, Columns];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    double Sum = 0;
                    for (int k = 0; k < Inner; k++) Sum += A[i, k] * B[k, j];
                    Result[i, j] = Sum;
                }
            }
            return Result;
        }

        /// <summary>
        /// V turned by AngleDeg (right-hand rule) about the direction Axis (Rodrigues).
        /// </summary>
        internal static xyz RotateVector(xyz V, double AngleDeg, xyz Axis)
        {
            xyz K = Axis.Unitary();
            double C = MathEx.CosDeg(AngleDeg);
            double S = MathEx.SinDeg(AngleDeg);
            return C * V + S * K.CrossBy(V) + (1 - C) * K.DotBy(V) * K;
        }
    }

    /// <summary>
    /// Which segments an intersection point must lie on for MathXYZ.Intersection to accept it.
    /// </summary>
    public enum PointBelongsTo
    {
        AnyLine,
        InitialLine,
        FinalLine,
        BothLines
    }

    /// <summary>
    /// A segment between two points.
    /// </summary>
    [Serializable]
    public class Line
    {
        public Line(xyz P1, xyz P2)
        {
            this.P1 = P1;
            this.P2 = P2;
        }

        public xyz P1 { get; }
        public xyz P2 { get; }
    }

    /// <summary>
    /// Points along an ellipse centred at the origin.
    /// </summary>
    public static class EllipsePoints
    {
        private const double MAX_STEP_DEG = 5.0;

        /// <summary>
        /// Points from StartDeg to EndDeg (both included, counter-clockwise from +x) on the
        /// ellipse of semi-axes RadiusX, RadiusY, no more than 5 degrees apart.
        /// </summary>
        public static xyz[] Points(double RadiusX, double RadiusY, double StartDeg, double EndDeg)
        {
            int Segments = Math.Max(1, (int)Math.Ceiling(Math.Abs(EndDeg - StartDeg) / MAX_STEP_DEG - MathEx.ZERO));
            var Result = new xyz[Segments + 1];
            for (int i = 0; i <= Segments; i++)
            {
                double Angle = StartDeg + (EndDeg - StartDeg) * i / Segments;
                Result[i] = new xyz(RadiusX * MathEx.CosDeg(Angle), RadiusY * MathEx.SinDeg(Angle));
            }
            return Result;
        }
    }
}
