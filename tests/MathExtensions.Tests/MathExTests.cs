using MathExtensions;
using MathExtensions.Solvers;
using Xunit;

namespace MathExtensions.Tests
{
    public class MathExTests
    {
        [Fact]
        public void RoundingToSteps()
        {
            // 135.2 up to a 5 step is 140; 93 down to a 10 step is 90; 0.47 to the nearest 1/8 is 0.5.
            Assert.Equal(140.0, MathEx.Round(ERoundingType.RoundUp, 135.2, 5.0), 9);
            Assert.Equal(90.0, MathEx.Round(ERoundingType.Floor, 93.0, 10.0), 9);
            Assert.Equal(0.5, MathEx.Round(ERoundingType.MathRoundLibrary, 0.47, 0.125), 9);
            // 0.1 + 0.2 is a hair above 0.3: it stays on the 0.3 step instead of going to 0.4.
            Assert.Equal(0.3, MathEx.Round(ERoundingType.RoundUp, 0.1 + 0.2, 0.1), 9);
            // A zero step leaves the value as it is.
            Assert.Equal(7.3, MathEx.Round(ERoundingType.RoundUp, 7.3, 0.0));
            Assert.Equal(3, MathEx.Trunc(3.7));
            Assert.Equal(-3, MathEx.Trunc(-3.7));
        }

        [Fact]
        public void TolerantComparisons()
        {
            // ZERO is 1e-6: a 1e-7 difference is equal, a 1e-5 difference is not.
            Assert.True(MathEx.IsEqual(1.0, 1.0 + 1e-7));
            Assert.False(MathEx.IsEqual(1.0, 1.0 + 1e-5));
            Assert.False(MathEx.IsGreaterThan(1.0 + 1e-7, 1.0));
            Assert.True(MathEx.IsGreaterThan(1.001, 1.0));
            Assert.True(MathEx.IsGreaterOrEqualThan(1.0 - 1e-7, 1.0));
            Assert.False(MathEx.IsLessThan(1.0 - 1e-7, 1.0));
            Assert.True(MathEx.IsZero(-1e-7));
            // Relative for large values: 10 Pa on 345 MPa is equal, 1 MPa is not.
            Assert.True(MathEx.IsApproximatelyEqual(3.45e8, 3.45e8 + 10));
            Assert.False(MathEx.IsApproximatelyEqual(3.45e8, 3.46e8));
            // MaxAbs keeps the sign of the larger magnitude.
            Assert.Equal(-30.0, MathEx.MaxAbs(-30.0, 0.0));
            Assert.Equal(2.0, MathEx.Min(5.0, 2.0, 9.0));
        }

        [Fact]
        public void TableInterpolation()
        {
            double[] X = { 0.25, 0.4, 0.5, 1.0 };
            double[] Y = { 16.0, 10.0, 6.0, 1.3 };
            // Halfway between 0.4 and 0.5 is halfway between 10 and 6.
            Assert.Equal(8.0, MathEx.InterpolationMultipleLine(0.45, X, Y), 9);
            Assert.Equal(1.3, MathEx.InterpolationMultipleLine(1.0, X, Y), 9);
            // Outside the table the end value is kept.
            Assert.Equal(16.0, MathEx.InterpolationMultipleLine(0.1, X, Y), 9);
        }

        private class LinearSystem : IEquationSystem
        {
            public double[] Vars = { 0, 0 };
            public double Slope2 = -1;
            public int Count => 2;
            // x + y = 3 and x + Slope2*y = 1.
            public double EvaluateEquation(int i) => i == 0 ? Vars[0] + Vars[1] - 3 : Vars[0] + Slope2 * Vars[1] - 1;
            public void GetVars(out double[] V) => V = (double[])Vars.Clone();
            public void SetVars(double[] V) => Vars = (double[])V.Clone();
        }

        [Fact]
        public void NewtonSolvers()
        {
            // x^2 = 2 from x = 1 gives sqrt 2.
            double X = 1;
            Assert.True(new CNewton { onGetFunctionY = x => x * x - 2 }.Root(ref X, 1e-9, 100));
            Assert.Equal(System.Math.Sqrt(2), X, 6);
            // x^2 + 1 has no root.
            X = 1;
            Assert.False(new CNewton { onGetFunctionY = x => x * x + 1 }.Root(ref X));

            // x + y = 3, x - y = 1 gives (2, 1).
            var S = new LinearSystem();
            Assert.True(new CNewtonRaphson(S).Root());
            Assert.Equal(2.0, S.Vars[0], 6);
            Assert.Equal(1.0, S.Vars[1], 6);
            // x + y = 3, x + y = 1 cannot be solved.
            Assert.False(new CNewtonRaphson(new LinearSystem { Slope2 = 1 }).Root());
        }
    }
}
