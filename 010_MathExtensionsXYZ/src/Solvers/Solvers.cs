using System;

namespace MathExtensions.Solvers
{
    /// <summary>
    /// A square system of equations f_i(vars) = 0 solved by CNewtonRaphson.
    /// </summary>
    public interface IEquationSystem
    {
        /// <summary>Number of equations, and of unknowns.</summary>
        int Count { get; }

        double EvaluateEquation(int i);

        void GetVars(out double[] Vars);

        void SetVars(double[] Vars);
    }

    /// <summary>
    /// Newton-Raphson for an IEquationSystem, with the Jacobian taken by forward differences.
    /// The system is left holding the last values tried.
    /// </summary>
    public class CNewtonRaphson
    {
        private const double DEFAULT_TOLERANCE = 1E-05;
        private const int DEFAULT_MAX_ITERATIONS = 100;

        private readonly IEquationSystem m_system;

        public CNewtonRaphson(IEquationSystem System)
        {
            m_system = System;
        }

        public bool Root()
        {
            return Root(DEFAULT_TOLERANCE, DEFAULT_MAX_ITERATIONS, false);
        }

        /// <summary>
        /// True when every equation is within Tolerance of zero after at most MaxIterations
        /// steps; false when it is not, or when the Jacobian is singular. Trace writes each
        /// step's residual to System.Diagnostics.Trace.
        /// </summary>
        public bool Root(double Tolerance, int MaxIterations, bool Trace)
        {
            int N = m_system.Count;
            m_system.GetVars(out double[] Vars);
            for (int Iteration = 0; ; Iteration++)
            {
                var F = Evaluate(N);
                double Residual = 0;
                for (int i = 0; i < N; i++) Residual = Math.Max(Residual, Math.Abs(F[i]));
                if (Trace) System.Diagnostics.Trace.WriteLine("Newton-Raphson " + Iteration + ": " + Residual);
                if (Residual <= Tolerance) return true;
                if (Iteration >= MaxIterations || double.IsNaN(Residual)) return false;

                var J = new double[N, N];
                for (int j = 0; j < N; j++)
                {
                    double h = 1E-05 * Math.Max(1.0, Math.Abs(Vars[j]));
                    var Shifted = (double[])Vars.Clone();
                    Shifted[j] += h;
                    m_system.SetVars(Shifted);
                    var Fh = Evaluate(N);
                    for (int i = 0; i < N; i++) J[i, j] = (Fh[i] - F[i]) / h;
                }
                if (!Solve(J, F, out double[] Delta)) return false;
                for (int i = 0; i < N; i++) Vars[i] -= Delta[i];
                m_system.SetVars(Vars);
            }
        }

        private double[] Evaluate(int N)
        {
            var F = new double[N];
            for (int i = 0; i < N; i++) F[i] = m_system.EvaluateEquation(i);
            return F;
        }

        /// <summary>
        /// Gaussian elimination with partial pivoting; false for a singular matrix.
        /// </summary>
        private static bool Solve(double[,] A, double[] B, out double[] X)
        {
            int N = B.Length;
            var M = (double[,])A.Clone();
            var V = (double[])B.Clone();
            X = new double[N];
            for (int k = 0; k < N; k++)
            {
                int Pivot = k;
                for (int i = k + 1; i < N; i++) if (Math.Abs(M[i, k]) > Math.Abs(M[Pivot, k])) Pivot = i;
                if (Math.Abs(M[Pivot, k]) < 1E-300) return false;
                if (Pivot != k)
                {
                    for (int j = 0; j < N; j++) { double T = M[k, j]; M[k, j] = M[Pivot, j]; M[Pivot, j] = T; }
                    double TV = V[k]; V[k] = V[Pivot]; V[Pivot] = TV;
                }
                for (int i = k + 1; i < N; i++)
                {
                    double Factor = M[i, k] / M[k, k];
                    for (int j = k; j < N; j++) M[i, j] -= Factor * M[k, j];
                    V[i] -= Factor * V[k];
                }
            }
            for (int i = N - 1; i >= 0; i--)
            {
                double Sum = V[i];
                for (int j = i + 1; j < N; j++) Sum -= M[i, j] * X[j];
                X[i] = Sum / M[i, i];
            }
            return true;
        }
    }

    public delegate double DonGetFunctionY(double X);

    /// <summary>
    /// Newton's method for one equation f(x) = 0, f given by onGetFunctionY, with the slope
    /// taken by a forward difference. Trial values are kept within [MinX, MaxX].
    /// </summary>
    public class CNewton
    {
        private const double DEFAULT_TOLERANCE = 1E-05;
        private const int DEFAULT_MAX_ITERATIONS = 100;

        public DonGetFunctionY onGetFunctionY;

        public double MinX { get; set; } = double.MinValue;

        public double MaxX { get; set; } = double.MaxValue;

        public bool Root(ref double X)
        {
            return Root(ref X, DEFAULT_TOLERANCE, DEFAULT_MAX_ITERATIONS, false);
        }

        public bool Root(ref double X, double Tolerance, int MaxIterations)
        {
            return Root(ref X, Tolerance, MaxIterations, false);
        }

        /// <summary>
        /// Starts from X and leaves in X the last value tried. True when a Newton step moves X by
        /// no more than Tolerance (or f(X) is exactly zero) within MaxIterations steps; false
        /// when it does not, when the slope vanishes, or when a step is held at MinX or MaxX
        /// without moving. Trace writes each step to System.Diagnostics.Trace.
        /// </summary>
        public bool Root(ref double X, double Tolerance, int MaxIterations, bool Trace)
        {
            X = Math.Min(MaxX, Math.Max(MinX, X));
            for (int Iteration = 0; Iteration < MaxIterations; Iteration++)
            {
                double Y = onGetFunctionY(X);
                if (Trace) System.Diagnostics.Trace.WriteLine("Newton " + Iteration + ": x = " + X + ", y = " + Y);
                if (double.IsNaN(Y)) return false;
                if (Y == 0) return true;
                double h = 1E-07 * Math.Max(1.0, Math.Abs(X));
                double Slope = (onGetFunctionY(X + h) - Y) / h;
                if (Slope == 0 || double.IsNaN(Slope) || double.IsInfinity(Slope)) return false;
                double NewX = X - Y / Slope;
                double Held = Math.Min(MaxX, Math.Max(MinX, NewX));
                if (Held != NewX && Held == X) return false;
                double Step = Math.Abs(Held - X);
                X = Held;
                if (Step <= Tolerance) return true;
            }
            return false;
        }
    }
}
