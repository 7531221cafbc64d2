using System;

namespace MathExtensions.Solvers
{
    /// <summary>
    /// Finds a root of onGetFunctionY between two bounds by halving the bracket: the half whose
    /// ends give values of opposite sign is kept until the bracket is narrower than the tolerance.
    /// </summary>
    public class CBisections
    {
        public DonGetFunctionY onGetFunctionY;

        /// <summary>
        /// False when the bounds do not bracket a sign change or no root is reached within
        /// MaxIterations halvings.
        /// </summary>
        public bool Root(double A, double B, double Tolerance, int MaxIterations, out double X)
        {
            double fa = onGetFunctionY(A);
            double fb = onGetFunctionY(B);
            X = A;
            if (fa == 0.0)
                return true;
            X = B;
            if (fb == 0.0)
                return true;
            if (Math.Sign(fa) == Math.Sign(fb))
                return false;
            for (int i = 0; i < MaxIterations; i++)
            {
                X = 0.5 * (A + B);
                double fx = onGetFunctionY(X);
                if (fx == 0.0 || 0.5 * Math.Abs(B - A) < Tolerance)
                    return true;
                if (Math.Sign(fx) == Math.Sign(fa))
                {
                    A = X;
                    fa = fx;
                }
                else
                    B = X;
            }
            return false;
        }
    }
}
