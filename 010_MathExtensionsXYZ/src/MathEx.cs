using System;

namespace MathExtensions
{
    /// <summary>
    /// How MathEx.Round brings a value onto a multiple of its step.
    /// </summary>
    public enum ERoundingType
    {
        /// <summary>Up to the next multiple (towards +infinity).</summary>
        RoundUp,
        /// <summary>Down to the previous multiple (towards -infinity).</summary>
        Floor,
        /// <summary>To the nearest multiple, as Math.Round does.</summary>
        MathRoundLibrary
    }

    /// <summary>
    /// Tolerant comparisons, degree trigonometry and rounding on doubles.
    /// </summary>
    public static class MathEx
    {
        /// <summary>
        /// Tolerance under which two doubles count as equal.
        /// </summary>
        public const double ZERO = 1E-6;

        /// <summary>
        /// Stands for an unbounded value.
        /// </summary>
        public const double INFINITE = 1E20;

        public const double PI = Math.PI;

        public static double DegToRad(double AngleDeg)
        {
            return AngleDeg * Math.PI / 180.0;
        }

        public static double ConvertToRadians(double AngleDeg)
        {
            return DegToRad(AngleDeg);
        }

        public static double RadToDeg(double AngleRad)
        {
            return AngleRad * 180.0 / Math.PI;
        }

        public static double SinDeg(double AngleDeg)
        {
            return Math.Sin(DegToRad(AngleDeg));
        }

        public static double CosDeg(double AngleDeg)
        {
            return Math.Cos(DegToRad(AngleDeg));
        }

        public static double TanDeg(double AngleDeg)
        {
            return Math.Tan(DegToRad(AngleDeg));
        }

        public static double Sqr(double Value)
        {
            return Value * Value;
        }

        public static double Min(params double[] Values)
        {
            double Result = Values[0];
            for (int i = 1; i < Values.Length; i++) Result = Math.Min(Result, Values[i]);
            return Result;
        }

        public static double Max(params double[] Values)
        {
            double Result = Values[0];
            for (int i = 1; i < Values.Length; i++) Result = Math.Max(Result, Values[i]);
            return Result;
        }

        /// <summary>
        /// The value of largest magnitude, with its sign.
        /// </summary>
        public static double MaxAbs(double A, double B)
        {
            return Math.Abs(A) >= Math.Abs(B) ? A : B;
        }

        /// <summary>
        /// The value of smallest magnitude, with its sign.
        /// </summary>
        public static double MinAbs(double A, double B)
        {
            return Math.Abs(A) <= Math.Abs(B) ? A : B;
        }

        public static int Trunc(double Value)
        {
            return (int)Math.Truncate(Value);
        }

        public static int Ceil(double Value)
        {
            return (int)Math.Ceiling(Value);
        }

        public static bool IsZero(double Value)
        {
            return Math.Abs(Value) <= ZERO;
        }

        public static bool IsEqual(double A, double B)
        {
            return IsEqual(A, B, ZERO);
        }

        public static bool IsEqual(double A, double B, double Tolerance)
        {
            return Math.Abs(A - B) <= Tolerance;
        }

        /// <summary>
        /// Equal within ZERO relative to the larger magnitude (absolute ZERO below magnitude 1).
        /// </summary>
        public static bool IsApproximatelyEqual(double A, double B)
        {
            return Math.Abs(A - B) <= ZERO * Math.Max(1.0, Math.Max(Math.Abs(A), Math.Abs(B)));
        }

        public static bool IsGreaterThan(double A, double B)
        {
            return A - B > ZERO;
        }

        public static bool IsLessThan(double A, double B)
        {
            return B - A > ZERO;
        }

        public static bool IsGreaterOrEqualThan(double A, double B)
        {
            return !IsLessThan(A, B);
        }

        public static bool IsLessOrEqualThan(double A, double B)
        {
            return !IsGreaterThan(A, B);
        }

        /// <summary>
        /// Rounds Value to a multiple of Step. A value within ZERO of a multiple stays on it; a
        /// step of zero leaves the value as it is.
        /// </summary>
        public static double Round(ERoundingType RoundingType, double Value, double Step)
        {
            if (Step == 0) return Value;
            double Steps = Value / Step;
            switch (RoundingType)
            {
                case ERoundingType.RoundUp:
                    return Math.Ceiling(Steps - ZERO) * Step;
                case ERoundingType.Floor:
                    return Math.Floor(Steps + ZERO) * Step;
                default:
                    return Math.Round(Steps) * Step;
            }
        }

        /// <summary>
        /// Piecewise-linear reading of the table (Xs ascending, paired with Ys). Outside the table
        /// the end values are returned.
        /// </summary>
        public static double InterpolationMultipleLine(double X, double[] Xs, double[] Ys)
        {
            if (X <= Xs[0]) return Ys[0];
            for (int i = 1; i < Xs.Length; i++)
            {
                if (X <= Xs[i])
                    return Ys[i - 1] + (Ys[i] - Ys[i - 1]) * (X - Xs[i - 1]) / (Xs[i] - Xs[i - 1]);
            }
            return Ys[Ys.Length - 1];
        }
    }

    /// <summary>
    /// The MathEx functions written as extensions on double (angle.CosDeg()).
    /// </summary>
    public static class DoubleExtensions
    {
        public static double DegToRad(this double AngleDeg) => MathEx.DegToRad(AngleDeg);

        public static double RadToDeg(this double AngleRad) => MathEx.RadToDeg(AngleRad);

        public static double SinDeg(this double AngleDeg) => MathEx.SinDeg(AngleDeg);

        public static double CosDeg(this double AngleDeg) => MathEx.CosDeg(AngleDeg);

        public static double TanDeg(this double AngleDeg) => MathEx.TanDeg(AngleDeg);

        public static double Sqr(this double Value) => MathEx.Sqr(Value);

        public static bool IsZero(this double Value) => MathEx.IsZero(Value);

        public static bool IsEqual(this double A, double B) => MathEx.IsEqual(A, B);

        public static bool IsEqual(this double A, double B, double Tolerance) => MathEx.IsEqual(A, B, Tolerance);

        public static bool IsApproximatelyEqual(this double A, double B) => MathEx.IsApproximatelyEqual(A, B);

        public static bool IsGreaterThan(this double A, double B) => MathEx.IsGreaterThan(A, B);

        public static bool IsLessThan(this double A, double B) => MathEx.IsLessThan(A, B);

        public static bool IsGreaterOrEqualThan(this double A, double B) => MathEx.IsGreaterOrEqualThan(A, B);

        public static bool IsLessOrEqualThan(this double A, double B) => MathEx.IsLessOrEqualThan(A, B);
    }
}
